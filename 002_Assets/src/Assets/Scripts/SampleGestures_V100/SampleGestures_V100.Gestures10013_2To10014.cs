/*
 * Supplies fixed strokes as ordered lists of 2D points, one method per stroke, and each method
 * builds and returns a new List<Point2D> from integer coordinate literals. No method reads or
 * writes a field of the class, so the methods share no state and can be called in any order and
 * any number of times. Each call allocates a fresh list, so a caller may sort, trim or append to
 * the result without changing what the next call returns. Points keep the order of the Add calls,
 * and every stroke here ends at a smaller y than it starts at.
 */
using System.Collections.Generic;
//Point2D is a vector

public partial class SampleGestures_V100
{
    /// <summary>
    /// 繰り上げる
    /// </summary>
    public List<Point2D> getGesture10013_2()
    {
        // Builds 69 points in Add order. Traced from the start, x goes from 770 down to 312, up to
        // 665, down to 259, then up to 706, so the stroke has two x minima with one x maximum
        // between them.
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(770, 1306));
        proc.Add(new Point2D(755, 1334));
        proc.Add(new Point2D(748, 1356));
        proc.Add(new Point2D(737, 1378));
        proc.Add(new Point2D(721, 1401));
        proc.Add(new Point2D(704, 1421));
        proc.Add(new Point2D(682, 1439));
        proc.Add(new Point2D(656, 1452));
        proc.Add(new Point2D(623, 1461));
        // (584, 1462) holds the largest y of this stroke. From here y falls until it reaches 1034
        // at (518, 1034) and (559, 1034).
        proc.Add(new Point2D(584, 1462));
        proc.Add(new Point2D(543, 1456));
        proc.Add(new Point2D(502, 1443));
        proc.Add(new Point2D(462, 1423));
        proc.Add(new Point2D(422, 1396));
        proc.Add(new Point2D(385, 1364));
        proc.Add(new Point2D(357, 1329));
        proc.Add(new Point2D(335, 1294));
        proc.Add(new Point2D(319, 1257));
        proc.Add(new Point2D(312, 1223));
        proc.Add(new Point2D(312, 1188));
        proc.Add(new Point2D(322, 1158));
        proc.Add(new Point2D(336, 1128));
        proc.Add(new Point2D(356, 1102));
        proc.Add(new Point2D(380, 1080));
        proc.Add(new Point2D(409, 1061));
        proc.Add(new Point2D(443, 1048));
        proc.Add(new Point2D(481, 1038));
        proc.Add(new Point2D(518, 1034));
        proc.Add(new Point2D(559, 1034));
        proc.Add(new Point2D(593, 1045));
        proc.Add(new Point2D(622, 1055));
        proc.Add(new Point2D(642, 1064));
        proc.Add(new Point2D(653, 1072));
        proc.Add(new Point2D(661, 1079));
        proc.Add(new Point2D(664, 1084));
        // (665, 1090) is where x stops rising and turns back. The next three points all have y =
        // 1093 and differ only in x.
        proc.Add(new Point2D(665, 1090));
        proc.Add(new Point2D(654, 1093));
        proc.Add(new Point2D(636, 1093));
        proc.Add(new Point2D(606, 1093));
        proc.Add(new Point2D(570, 1081));
        proc.Add(new Point2D(531, 1071));
        proc.Add(new Point2D(488, 1057));
        proc.Add(new Point2D(446, 1040));
        proc.Add(new Point2D(405, 1018));
        proc.Add(new Point2D(368, 992));
        proc.Add(new Point2D(331, 958));
        proc.Add(new Point2D(304, 926));
        proc.Add(new Point2D(284, 893));
        proc.Add(new Point2D(269, 858));
        proc.Add(new Point2D(263, 828));
        // (259, 800) is the smallest x of the stroke, and x rises at every point after it.
        // Meanwhile y keeps falling to 696 at (394, 696) and (428, 696), then rises to 791 at the
        // end.
        proc.Add(new Point2D(259, 800));
        proc.Add(new Point2D(260, 774));
        proc.Add(new Point2D(270, 754));
        proc.Add(new Point2D(280, 737));
        proc.Add(new Point2D(294, 722));
        proc.Add(new Point2D(312, 710));
        proc.Add(new Point2D(337, 702));
        proc.Add(new Point2D(363, 697));
        proc.Add(new Point2D(394, 696));
        proc.Add(new Point2D(428, 696));
        proc.Add(new Point2D(467, 707));
        proc.Add(new Point2D(504, 715));
        proc.Add(new Point2D(538, 725));
        proc.Add(new Point2D(574, 739));
        proc.Add(new Point2D(611, 754));
        proc.Add(new Point2D(644, 766));
        proc.Add(new Point2D(672, 777));
        proc.Add(new Point2D(695, 787));
        proc.Add(new Point2D(706, 791));
        // Hands back the list built above; the method keeps no reference to it after returning.
        return proc;
    }
    /// <summary>
    /// 挟んでを準備する
    /// </summary>
    public List<Point2D> getGesture10013_3()
    {
        // Builds 43 points, far fewer than the stroke above, so neighbours are spaced further
        // apart. The largest step is 94 in x, from (534, 815) to (628, 846).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(789, 1462));
        // (758, 1468) holds the largest y. After it y falls to 1168 at (394, 1168), and x reaches
        // its first minimum, 299, just before that at (299, 1213).
        proc.Add(new Point2D(758, 1468));
        proc.Add(new Point2D(698, 1458));
        proc.Add(new Point2D(636, 1444));
        proc.Add(new Point2D(583, 1432));
        proc.Add(new Point2D(505, 1403));
        proc.Add(new Point2D(441, 1373));
        proc.Add(new Point2D(397, 1348));
        proc.Add(new Point2D(356, 1321));
        proc.Add(new Point2D(330, 1294));
        proc.Add(new Point2D(311, 1268));
        proc.Add(new Point2D(300, 1239));
        proc.Add(new Point2D(299, 1213));
        proc.Add(new Point2D(314, 1191));
        proc.Add(new Point2D(346, 1174));
        proc.Add(new Point2D(394, 1168));
        proc.Add(new Point2D(448, 1174));
        proc.Add(new Point2D(501, 1186));
        proc.Add(new Point2D(544, 1206));
        proc.Add(new Point2D(582, 1225));
        proc.Add(new Point2D(607, 1241));
        proc.Add(new Point2D(623, 1251));
        proc.Add(new Point2D(633, 1257));
        proc.Add(new Point2D(638, 1260));
        // (639, 1262) is the x maximum of the middle turn. The next point, (621, 1253), starts the
        // second fall in x, which bottoms out at 313.
        proc.Add(new Point2D(639, 1262));
        proc.Add(new Point2D(621, 1253));
        proc.Add(new Point2D(565, 1212));
        proc.Add(new Point2D(512, 1173));
        proc.Add(new Point2D(444, 1114));
        proc.Add(new Point2D(391, 1057));
        proc.Add(new Point2D(351, 1004));
        proc.Add(new Point2D(327, 959));
        proc.Add(new Point2D(315, 924));
        proc.Add(new Point2D(313, 891));
        proc.Add(new Point2D(320, 863));
        proc.Add(new Point2D(342, 836));
        proc.Add(new Point2D(384, 815));
        // (447, 802) has the smallest y. Each of the last five points is larger than the one
        // before in both x and y, ending at (786, 913).
        proc.Add(new Point2D(447, 802));
        proc.Add(new Point2D(534, 815));
        proc.Add(new Point2D(628, 846));
        proc.Add(new Point2D(695, 875));
        proc.Add(new Point2D(745, 895));
        proc.Add(new Point2D(786, 913));
        return proc;
    }
    /// <summary>
    /// 重ねる
    /// </summary>
    public List<Point2D> getGesture10013_4()
    {
        // Builds 67 points with the same two-minima x pattern. The minima are 355 and 368, and the
        // turn between them is at x = 743.
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(796, 1483));
        proc.Add(new Point2D(775, 1502));
        proc.Add(new Point2D(754, 1506));
        proc.Add(new Point2D(712, 1510));
        // (669, 1512) holds the largest y. The first points rise in y to reach it, so the stroke
        // starts below its peak.
        proc.Add(new Point2D(669, 1512));
        proc.Add(new Point2D(628, 1504));
        proc.Add(new Point2D(583, 1497));
        proc.Add(new Point2D(543, 1488));
        proc.Add(new Point2D(510, 1477));
        proc.Add(new Point2D(479, 1460));
        proc.Add(new Point2D(449, 1441));
        proc.Add(new Point2D(425, 1422));
        proc.Add(new Point2D(401, 1398));
        proc.Add(new Point2D(382, 1375));
        proc.Add(new Point2D(367, 1349));
        proc.Add(new Point2D(358, 1321));
        proc.Add(new Point2D(355, 1293));
        proc.Add(new Point2D(355, 1265));
        proc.Add(new Point2D(365, 1238));
        proc.Add(new Point2D(378, 1213));
        proc.Add(new Point2D(393, 1190));
        proc.Add(new Point2D(414, 1171));
        proc.Add(new Point2D(440, 1154));
        proc.Add(new Point2D(478, 1140));
        proc.Add(new Point2D(518, 1132));
        proc.Add(new Point2D(558, 1128));
        proc.Add(new Point2D(600, 1127));
        proc.Add(new Point2D(642, 1131));
        proc.Add(new Point2D(679, 1138));
        proc.Add(new Point2D(705, 1144));
        proc.Add(new Point2D(724, 1148));
        proc.Add(new Point2D(735, 1150));
        proc.Add(new Point2D(741, 1151));
        // (741, 1151) and (743, 1151) share y. x then drops by 29 to 714 in a single step, and
        // that reversal separates the two halves of the stroke.
        proc.Add(new Point2D(743, 1151));
        proc.Add(new Point2D(714, 1151));
        proc.Add(new Point2D(677, 1146));
        proc.Add(new Point2D(636, 1137));
        proc.Add(new Point2D(583, 1120));
        proc.Add(new Point2D(539, 1102));
        proc.Add(new Point2D(505, 1085));
        proc.Add(new Point2D(475, 1068));
        proc.Add(new Point2D(447, 1048));
        proc.Add(new Point2D(428, 1027));
        proc.Add(new Point2D(409, 1001));
        proc.Add(new Point2D(394, 980));
        proc.Add(new Point2D(383, 958));
        proc.Add(new Point2D(374, 933));
        proc.Add(new Point2D(369, 909));
        proc.Add(new Point2D(368, 884));
        proc.Add(new Point2D(369, 864));
        proc.Add(new Point2D(381, 837));
        proc.Add(new Point2D(393, 818));
        proc.Add(new Point2D(411, 799));
        proc.Add(new Point2D(432, 786));
        proc.Add(new Point2D(467, 778));
        proc.Add(new Point2D(515, 774));
        // (570, 773) and (624, 773) share the smallest y of the stroke.
        proc.Add(new Point2D(570, 773));
        proc.Add(new Point2D(624, 773));
        proc.Add(new Point2D(674, 778));
        proc.Add(new Point2D(722, 787));
        proc.Add(new Point2D(769, 800));
        proc.Add(new Point2D(805, 812));
        proc.Add(new Point2D(835, 822));
        proc.Add(new Point2D(861, 834));
        proc.Add(new Point2D(887, 848));
        proc.Add(new Point2D(904, 866));
        // (915, 881) is the final point and also the largest x, well past the starting x of 796.
        proc.Add(new Point2D(915, 881));

        return proc;
    }
    /// <summary>
    /// 回す
    /// </summary>
    public List<Point2D> getGesture10013_5()
    {
        // Builds 42 points. The x minima, 255 and 251, lie on either side of a turn at (634,
        // 1199).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(815, 1477));
        proc.Add(new Point2D(779, 1502));
        proc.Add(new Point2D(746, 1512));
        proc.Add(new Point2D(694, 1517));
        // (623, 1519) holds the largest y. After it y falls to 1124 at (429, 1124).
        proc.Add(new Point2D(623, 1519));
        proc.Add(new Point2D(551, 1494));
        proc.Add(new Point2D(476, 1463));
        proc.Add(new Point2D(402, 1421));
        proc.Add(new Point2D(342, 1372));
        proc.Add(new Point2D(297, 1322));
        proc.Add(new Point2D(268, 1277));
        proc.Add(new Point2D(256, 1239));
        proc.Add(new Point2D(255, 1205));
        proc.Add(new Point2D(272, 1175));
        proc.Add(new Point2D(308, 1150));
        proc.Add(new Point2D(362, 1132));
        proc.Add(new Point2D(429, 1124));
        proc.Add(new Point2D(494, 1134));
        proc.Add(new Point2D(550, 1150));
        proc.Add(new Point2D(592, 1167));
        proc.Add(new Point2D(618, 1181));
        proc.Add(new Point2D(631, 1191));
        // (634, 1199) is the turning point in x. The next two points, (621, 1202) and (581, 1202),
        // share y, so y stays level for two steps during the reversal.
        proc.Add(new Point2D(634, 1199));
        proc.Add(new Point2D(621, 1202));
        proc.Add(new Point2D(581, 1202));
        proc.Add(new Point2D(511, 1176));
        proc.Add(new Point2D(431, 1135));
        proc.Add(new Point2D(361, 1074));
        proc.Add(new Point2D(303, 1016));
        proc.Add(new Point2D(272, 964));
        proc.Add(new Point2D(254, 912));
        proc.Add(new Point2D(251, 865));
        proc.Add(new Point2D(264, 823));
        proc.Add(new Point2D(288, 786));
        proc.Add(new Point2D(335, 758));
        proc.Add(new Point2D(399, 744));
        // (477, 742) has the smallest y. Each remaining point rises in both x and y, up to the end
        // at (782, 901).
        proc.Add(new Point2D(477, 742));
        proc.Add(new Point2D(551, 762));
        proc.Add(new Point2D(623, 789));
        proc.Add(new Point2D(693, 828));
        proc.Add(new Point2D(743, 861));
        proc.Add(new Point2D(782, 901));
        return proc;
    }
    /// <summary>
    /// 影に隠す
    /// </summary>
    public List<Point2D> getGesture10013_6()
    {
        // Builds 33 points. Unlike the four strokes above, y falls from the very first step, going
        // from 1733 down to 1206 at (298, 1206), while x reaches 168 at (168, 1273).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(792, 1733));
        proc.Add(new Point2D(716, 1715));
        proc.Add(new Point2D(633, 1678));
        proc.Add(new Point2D(525, 1623));
        proc.Add(new Point2D(421, 1558));
        proc.Add(new Point2D(326, 1487));
        proc.Add(new Point2D(255, 1424));
        proc.Add(new Point2D(200, 1363));
        proc.Add(new Point2D(173, 1308));
        proc.Add(new Point2D(168, 1273));
        proc.Add(new Point2D(181, 1237));
        proc.Add(new Point2D(223, 1213));
        proc.Add(new Point2D(298, 1206));
        proc.Add(new Point2D(400, 1235));
        proc.Add(new Point2D(490, 1276));
        proc.Add(new Point2D(557, 1312));
        proc.Add(new Point2D(598, 1339));
        proc.Add(new Point2D(609, 1351));
        // (614, 1358) is the turn in x. y peaks one point later, at (597, 1359).
        proc.Add(new Point2D(614, 1358));
        proc.Add(new Point2D(597, 1359));
        proc.Add(new Point2D(527, 1336));
        proc.Add(new Point2D(440, 1299));
        proc.Add(new Point2D(362, 1255));
        proc.Add(new Point2D(290, 1205));
        proc.Add(new Point2D(236, 1154));
        proc.Add(new Point2D(200, 1108));
        proc.Add(new Point2D(183, 1069));
        // (182, 1019) is the second x minimum. After it x grows at each point, and y reaches 935
        // at (343, 935) before the last two points rise to 952.
        proc.Add(new Point2D(182, 1019));
        proc.Add(new Point2D(208, 986));
        proc.Add(new Point2D(262, 951));
        proc.Add(new Point2D(343, 935));
        proc.Add(new Point2D(447, 941));
        proc.Add(new Point2D(525, 952));
        return proc;
    }
    /// <summary>
    /// 影を落とす
    /// </summary>
    public List<Point2D> getGesture10013_7()
    {
        // Builds 33 points over x from 505 to 770. That range of 265 is the narrowest of any
        // stroke here, and the turn is at (667, 1437).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(770, 1699));
        proc.Add(new Point2D(727, 1708));
        proc.Add(new Point2D(691, 1701));
        proc.Add(new Point2D(649, 1681));
        proc.Add(new Point2D(605, 1648));
        proc.Add(new Point2D(567, 1607));
        proc.Add(new Point2D(536, 1555));
        proc.Add(new Point2D(515, 1509));
        proc.Add(new Point2D(506, 1472));
        proc.Add(new Point2D(505, 1444));
        proc.Add(new Point2D(511, 1424));
        proc.Add(new Point2D(523, 1411));
        proc.Add(new Point2D(549, 1406));
        proc.Add(new Point2D(586, 1411));
        proc.Add(new Point2D(622, 1423));
        proc.Add(new Point2D(646, 1431));
        proc.Add(new Point2D(659, 1435));
        proc.Add(new Point2D(667, 1437));
        // (664, 1427) begins the reversal. After it x falls, and y drops by 28, then 55, then 62
        // per step.
        proc.Add(new Point2D(664, 1427));
        proc.Add(new Point2D(647, 1399));
        proc.Add(new Point2D(615, 1344));
        proc.Add(new Point2D(580, 1282));
        proc.Add(new Point2D(557, 1230));
        proc.Add(new Point2D(545, 1187));
        proc.Add(new Point2D(543, 1158));
        proc.Add(new Point2D(549, 1133));
        proc.Add(new Point2D(567, 1115));
        proc.Add(new Point2D(597, 1101));
        // (649, 1099) and (676, 1099) share the smallest y. The last three points then climb to
        // (752, 1152).
        proc.Add(new Point2D(649, 1099));
        proc.Add(new Point2D(676, 1099));
        proc.Add(new Point2D(718, 1117));
        proc.Add(new Point2D(740, 1138));
        proc.Add(new Point2D(752, 1152));
        return proc;
    }
    /// <summary>
    /// 横にかわす
    /// </summary>
    public List<Point2D> getGesture10013_8()
    {
        // Builds 40 points. The points (599, 1378) and (588, 1378) share the largest y, and x
        // reaches its first minimum of 272 at (272, 1136) and (272, 1105).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(625, 1355));
        proc.Add(new Point2D(599, 1378));
        proc.Add(new Point2D(588, 1378));
        proc.Add(new Point2D(557, 1371));
        proc.Add(new Point2D(513, 1349));
        proc.Add(new Point2D(457, 1319));
        proc.Add(new Point2D(399, 1280));
        proc.Add(new Point2D(349, 1240));
        proc.Add(new Point2D(313, 1206));
        proc.Add(new Point2D(283, 1161));
        proc.Add(new Point2D(272, 1136));
        proc.Add(new Point2D(272, 1105));
        proc.Add(new Point2D(286, 1083));
        proc.Add(new Point2D(314, 1067));
        proc.Add(new Point2D(355, 1061));
        proc.Add(new Point2D(408, 1073));
        proc.Add(new Point2D(459, 1095));
        proc.Add(new Point2D(505, 1121));
        proc.Add(new Point2D(537, 1144));
        proc.Add(new Point2D(557, 1159));
        proc.Add(new Point2D(565, 1167));
        // (566, 1169) is the turn in x. Just before it, the x steps shrink to 8 and then 1.
        proc.Add(new Point2D(566, 1169));
        proc.Add(new Point2D(548, 1159));
        proc.Add(new Point2D(507, 1133));
        proc.Add(new Point2D(450, 1089));
        proc.Add(new Point2D(397, 1039));
        proc.Add(new Point2D(353, 990));
        proc.Add(new Point2D(324, 946));
        proc.Add(new Point2D(308, 901));
        proc.Add(new Point2D(305, 867));
        proc.Add(new Point2D(312, 829));
        proc.Add(new Point2D(336, 803));
        proc.Add(new Point2D(370, 787));
        // (411, 781) has the smallest y. From (305, 867) onward, x rises at every point up to the
        // end value of 675.
        proc.Add(new Point2D(411, 781));
        proc.Add(new Point2D(465, 787));
        proc.Add(new Point2D(518, 809));
        proc.Add(new Point2D(563, 832));
        proc.Add(new Point2D(604, 863));
        proc.Add(new Point2D(640, 891));
        proc.Add(new Point2D(675, 927));
        return proc;
    }
    /// <summary>
    /// 触ってから影を隠す
    /// </summary>
    public List<Point2D> getGesture10013_9()
    {
        // Builds 67 points. Between the first x minimum and the turn, y changes only from 1448 at
        // (277, 1448) to 1353 at (610, 1353), so this middle leg stays close to a constant y.
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(694, 1579));
        proc.Add(new Point2D(673, 1594));
        proc.Add(new Point2D(662, 1600));
        proc.Add(new Point2D(646, 1606));
        proc.Add(new Point2D(622, 1613));
        proc.Add(new Point2D(598, 1618));
        // (566, 1622) and (537, 1622) share the largest y.
        proc.Add(new Point2D(566, 1622));
        proc.Add(new Point2D(537, 1622));
        proc.Add(new Point2D(501, 1620));
        proc.Add(new Point2D(468, 1611));
        proc.Add(new Point2D(431, 1599));
        proc.Add(new Point2D(398, 1581));
        proc.Add(new Point2D(362, 1559));
        proc.Add(new Point2D(334, 1534));
        proc.Add(new Point2D(310, 1508));
        proc.Add(new Point2D(292, 1485));
        proc.Add(new Point2D(283, 1466));
        proc.Add(new Point2D(277, 1448));
        proc.Add(new Point2D(277, 1433));
        proc.Add(new Point2D(284, 1420));
        proc.Add(new Point2D(293, 1410));
        proc.Add(new Point2D(312, 1399));
        proc.Add(new Point2D(335, 1392));
        proc.Add(new Point2D(366, 1385));
        proc.Add(new Point2D(398, 1379));
        proc.Add(new Point2D(434, 1373));
        proc.Add(new Point2D(466, 1368));
        proc.Add(new Point2D(499, 1363));
        proc.Add(new Point2D(529, 1360));
        proc.Add(new Point2D(553, 1358));
        proc.Add(new Point2D(577, 1355));
        proc.Add(new Point2D(596, 1354));
        proc.Add(new Point2D(610, 1353));
        proc.Add(new Point2D(620, 1353));
        proc.Add(new Point2D(628, 1353));
        proc.Add(new Point2D(633, 1359));
        // (636, 1361) and (636, 1364) share the largest x of the middle turn. y then rises
        // slightly to 1371 before the second fall begins.
        proc.Add(new Point2D(636, 1361));
        proc.Add(new Point2D(636, 1364));
        proc.Add(new Point2D(632, 1367));
        proc.Add(new Point2D(620, 1370));
        proc.Add(new Point2D(602, 1371));
        proc.Add(new Point2D(577, 1371));
        proc.Add(new Point2D(546, 1364));
        proc.Add(new Point2D(508, 1353));
        proc.Add(new Point2D(469, 1338));
        proc.Add(new Point2D(430, 1319));
        proc.Add(new Point2D(392, 1291));
        proc.Add(new Point2D(354, 1261));
        proc.Add(new Point2D(320, 1226));
        proc.Add(new Point2D(293, 1194));
        proc.Add(new Point2D(272, 1162));
        proc.Add(new Point2D(256, 1132));
        proc.Add(new Point2D(249, 1107));
        // (247, 1084) is the smallest x in the whole stroke. y keeps falling until (442, 999) and
        // (496, 999).
        proc.Add(new Point2D(247, 1084));
        proc.Add(new Point2D(249, 1064));
        proc.Add(new Point2D(259, 1045));
        proc.Add(new Point2D(276, 1030));
        proc.Add(new Point2D(302, 1016));
        proc.Add(new Point2D(341, 1006));
        proc.Add(new Point2D(388, 1000));
        proc.Add(new Point2D(442, 999));
        proc.Add(new Point2D(496, 999));
        proc.Add(new Point2D(550, 1010));
        proc.Add(new Point2D(606, 1021));
        proc.Add(new Point2D(657, 1034));
        proc.Add(new Point2D(702, 1049));
        proc.Add(new Point2D(743, 1065));
        return proc;
    }
    /// <summary>
    /// クルクル
    /// </summary>
    public List<Point2D> getGesture10013_10()
    {
        // Builds 45 points, starting at y 1794 and ending at y 1120. The x minima are 358 and 273,
        // with a turn at (597, 1559).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(695, 1794));
        proc.Add(new Point2D(650, 1810));
        proc.Add(new Point2D(614, 1807));
        proc.Add(new Point2D(561, 1786));
        proc.Add(new Point2D(505, 1756));
        proc.Add(new Point2D(450, 1716));
        proc.Add(new Point2D(408, 1679));
        proc.Add(new Point2D(380, 1646));
        proc.Add(new Point2D(364, 1622));
        proc.Add(new Point2D(358, 1602));
        proc.Add(new Point2D(358, 1585));
        proc.Add(new Point2D(372, 1570));
        proc.Add(new Point2D(396, 1557));
        proc.Add(new Point2D(431, 1548));
        proc.Add(new Point2D(471, 1544));
        proc.Add(new Point2D(508, 1544));
        proc.Add(new Point2D(542, 1553));
        proc.Add(new Point2D(567, 1559));
        proc.Add(new Point2D(581, 1562));
        proc.Add(new Point2D(590, 1563));
        proc.Add(new Point2D(596, 1563));
        // (597, 1559) is the largest x of the turn, reached one point after (596, 1563). x then
        // falls at each point until (273, 1233).
        proc.Add(new Point2D(597, 1559));
        proc.Add(new Point2D(580, 1550));
        proc.Add(new Point2D(548, 1534));
        proc.Add(new Point2D(502, 1511));
        proc.Add(new Point2D(452, 1483));
        proc.Add(new Point2D(407, 1455));
        proc.Add(new Point2D(367, 1422));
        proc.Add(new Point2D(335, 1388));
        proc.Add(new Point2D(309, 1355));
        proc.Add(new Point2D(292, 1320));
        proc.Add(new Point2D(279, 1287));
        proc.Add(new Point2D(274, 1257));
        proc.Add(new Point2D(273, 1233));
        proc.Add(new Point2D(278, 1214));
        proc.Add(new Point2D(291, 1196));
        proc.Add(new Point2D(315, 1177));
        proc.Add(new Point2D(350, 1157));
        proc.Add(new Point2D(410, 1136));
        proc.Add(new Point2D(475, 1118));
        proc.Add(new Point2D(530, 1109));
        // (577, 1106) and (607, 1106) share the smallest y. The stroke ends nearly level, at (637,
        // 1120).
        proc.Add(new Point2D(577, 1106));
        proc.Add(new Point2D(607, 1106));
        proc.Add(new Point2D(630, 1117));
        proc.Add(new Point2D(637, 1120));

        return proc;
    }
    /// <summary>
    /// グルグル
    /// </summary>
    public List<Point2D> getGesture10013_11()
    {
        // Builds 108 points, more than any other method here, so this stroke is sampled most
        // finely. Near the turn, consecutive points differ by as little as 2 units, as in (530,
        // 1366), (530, 1368) and (530, 1370).
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(565, 1609));
        proc.Add(new Point2D(542, 1619));
        proc.Add(new Point2D(536, 1621));
        proc.Add(new Point2D(528, 1624));
        proc.Add(new Point2D(518, 1626));
        proc.Add(new Point2D(507, 1628));
        // (498, 1629) has the largest y. x then falls to 280 and holds there for three points:
        // (280, 1448), (280, 1430) and (280, 1413).
        proc.Add(new Point2D(498, 1629));
        proc.Add(new Point2D(487, 1628));
        proc.Add(new Point2D(477, 1628));
        proc.Add(new Point2D(465, 1628));
        proc.Add(new Point2D(453, 1628));
        proc.Add(new Point2D(440, 1622));
        proc.Add(new Point2D(429, 1619));
        proc.Add(new Point2D(416, 1616));
        proc.Add(new Point2D(403, 1613));
        proc.Add(new Point2D(388, 1606));
        proc.Add(new Point2D(373, 1599));
        proc.Add(new Point2D(360, 1592));
        proc.Add(new Point2D(346, 1582));
        proc.Add(new Point2D(335, 1570));
        proc.Add(new Point2D(323, 1559));
        proc.Add(new Point2D(312, 1545));
        proc.Add(new Point2D(304, 1531));
        proc.Add(new Point2D(296, 1515));
        proc.Add(new Point2D(290, 1498));
        proc.Add(new Point2D(284, 1483));
        proc.Add(new Point2D(281, 1466));
        proc.Add(new Point2D(280, 1448));
        proc.Add(new Point2D(280, 1430));
        proc.Add(new Point2D(280, 1413));
        proc.Add(new Point2D(285, 1397));
        proc.Add(new Point2D(290, 1381));
        proc.Add(new Point2D(296, 1366));
        proc.Add(new Point2D(305, 1352));
        proc.Add(new Point2D(315, 1339));
        proc.Add(new Point2D(327, 1328));
        proc.Add(new Point2D(339, 1319));
        proc.Add(new Point2D(352, 1310));
        proc.Add(new Point2D(366, 1304));
        proc.Add(new Point2D(380, 1298));
        proc.Add(new Point2D(391, 1295));
        proc.Add(new Point2D(402, 1293));
        // (411, 1292), (422, 1292) and (433, 1292) share the smallest y of the first loop. From
        // here x and y both rise toward the turn.
        proc.Add(new Point2D(411, 1292));
        proc.Add(new Point2D(422, 1292));
        proc.Add(new Point2D(433, 1292));
        proc.Add(new Point2D(442, 1298));
        proc.Add(new Point2D(453, 1302));
        proc.Add(new Point2D(462, 1306));
        proc.Add(new Point2D(470, 1310));
        proc.Add(new Point2D(478, 1313));
        proc.Add(new Point2D(486, 1317));
        proc.Add(new Point2D(494, 1322));
        proc.Add(new Point2D(503, 1328));
        proc.Add(new Point2D(510, 1336));
        proc.Add(new Point2D(517, 1344));
        proc.Add(new Point2D(522, 1350));
        proc.Add(new Point2D(525, 1355));
        proc.Add(new Point2D(527, 1359));
        proc.Add(new Point2D(529, 1363));
        // x reaches 530 here and stays there for three points while y creeps from 1366 to 1370.
        // The next point, (523, 1372), is the local peak in y and starts the second fall in x.
        proc.Add(new Point2D(530, 1366));
        proc.Add(new Point2D(530, 1368));
        proc.Add(new Point2D(530, 1370));
        proc.Add(new Point2D(523, 1372));
        proc.Add(new Point2D(521, 1371));
        proc.Add(new Point2D(516, 1371));
        proc.Add(new Point2D(509, 1371));
        proc.Add(new Point2D(502, 1366));
        proc.Add(new Point2D(493, 1361));
        proc.Add(new Point2D(480, 1351));
        proc.Add(new Point2D(462, 1340));
        proc.Add(new Point2D(444, 1326));
        proc.Add(new Point2D(425, 1308));
        proc.Add(new Point2D(407, 1291));
        proc.Add(new Point2D(390, 1274));
        proc.Add(new Point2D(375, 1258));
        proc.Add(new Point2D(362, 1239));
        proc.Add(new Point2D(348, 1219));
        proc.Add(new Point2D(334, 1195));
        proc.Add(new Point2D(318, 1168));
        proc.Add(new Point2D(307, 1141));
        proc.Add(new Point2D(297, 1110));
        proc.Add(new Point2D(291, 1085));
        proc.Add(new Point2D(287, 1061));
        // (286, 1038) and (286, 1016) hold the second x minimum. y bottoms out at 885 at (458,
        // 885) and (483, 885).
        proc.Add(new Point2D(286, 1038));
        proc.Add(new Point2D(286, 1016));
        proc.Add(new Point2D(292, 995));
        proc.Add(new Point2D(299, 975));
        proc.Add(new Point2D(309, 956));
        proc.Add(new Point2D(318, 940));
        proc.Add(new Point2D(329, 928));
        proc.Add(new Point2D(340, 917));
        proc.Add(new Point2D(353, 908));
        proc.Add(new Point2D(368, 900));
        proc.Add(new Point2D(386, 894));
        proc.Add(new Point2D(408, 889));
        proc.Add(new Point2D(432, 886));
        proc.Add(new Point2D(458, 885));
        proc.Add(new Point2D(483, 885));
        proc.Add(new Point2D(517, 892));
        proc.Add(new Point2D(550, 896));
        proc.Add(new Point2D(591, 902));
        proc.Add(new Point2D(620, 909));
        proc.Add(new Point2D(655, 925));
        proc.Add(new Point2D(675, 941));
        proc.Add(new Point2D(690, 955));
        proc.Add(new Point2D(701, 968));
        proc.Add(new Point2D(710, 982));
        // (714, 987) is the end point and the largest x in the stroke.
        proc.Add(new Point2D(714, 987));

        return proc;
    }
    /// <summary>
    /// 指を離す
    /// </summary>
    public List<Point2D> getGesture10014()
    {
        // Builds 40 points with one turn in x, unlike every other stroke here, each of which has
        // two x minima. x falls to 378, rises to 731 at (731, 1287), then falls to 388 at the end.
        List<Point2D> proc = new List<Point2D>();
        proc.Add(new Point2D(715, 1681));
        proc.Add(new Point2D(678, 1690));
        proc.Add(new Point2D(643, 1683));
        proc.Add(new Point2D(586, 1663));
        proc.Add(new Point2D(518, 1625));
        proc.Add(new Point2D(461, 1589));
        proc.Add(new Point2D(422, 1559));
        proc.Add(new Point2D(395, 1531));
        proc.Add(new Point2D(381, 1509));
        // (378, 1487) is the smallest x. y has been falling since (678, 1690) and keeps falling
        // through the x maximum that follows.
        proc.Add(new Point2D(378, 1487));
        proc.Add(new Point2D(383, 1466));
        proc.Add(new Point2D(408, 1445));
        proc.Add(new Point2D(448, 1427));
        proc.Add(new Point2D(499, 1410));
        proc.Add(new Point2D(549, 1397));
        proc.Add(new Point2D(597, 1385));
        proc.Add(new Point2D(639, 1372));
        proc.Add(new Point2D(673, 1358));
        proc.Add(new Point2D(698, 1343));
        proc.Add(new Point2D(716, 1327));
        proc.Add(new Point2D(727, 1308));
        // (731, 1287) is the largest x of the stroke, above the starting x of 715. y keeps
        // decreasing through this point, to 1262 and then 1229.
        proc.Add(new Point2D(731, 1287));
        proc.Add(new Point2D(727, 1262));
        proc.Add(new Point2D(712, 1229));
        proc.Add(new Point2D(690, 1196));
        proc.Add(new Point2D(662, 1162));
        proc.Add(new Point2D(631, 1135));
        proc.Add(new Point2D(599, 1115));
        proc.Add(new Point2D(569, 1100));
        proc.Add(new Point2D(539, 1088));
        proc.Add(new Point2D(513, 1081));
        proc.Add(new Point2D(490, 1078));
        // (469, 1077), (451, 1077), (436, 1077) and (423, 1077) share the smallest y. The last
        // four points then rise in y to 1100 while x keeps falling.
        proc.Add(new Point2D(469, 1077));
        proc.Add(new Point2D(451, 1077));
        proc.Add(new Point2D(436, 1077));
        proc.Add(new Point2D(423, 1077));
        proc.Add(new Point2D(411, 1086));
        proc.Add(new Point2D(401, 1090));
        proc.Add(new Point2D(392, 1096));
        proc.Add(new Point2D(388, 1100));
        // Returns the 40-point list; nothing in the method keeps a reference to it after
        // returning.
        return proc;
    }
}
