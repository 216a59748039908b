/*
 * Supplies fixed sample strokes as lists of Point2D, each built from hard-coded integer x,y pairs,
 * with one method per stroke. Each call allocates and fills a new List<Point2D>, so calls and
 * instances share no state and a caller may change a returned list without affecting later calls.
 * The strokes fall into four shapes: a near-vertical run, a horizontal run, a 10003 family where y
 * falls to a lowest value and climbs again as x moves right, and a 10004 family where y rises to a
 * highest value and falls again. Point counts, spacing and coordinate ranges differ from stroke to
 * stroke, and nothing here resamples, shifts or scales them.
 */
using System.Collections.Generic;
using UnityEngine;
public partial class SampleGestures
{
    /// <summary>
    /// Has an empty body, so construction does no setup; each getter builds its result from
    /// literals alone and needs no earlier call.
    /// </summary>
    public SampleGestures()
    {
        

    }

    /// <summary>
    /// Returns ten points of a straight stroke whose y moves from -339 to -513, a drop of 174. The
    /// y gaps shrink toward the end (31, 46, 35, 23, 13, 8, 11, 4, 3), so the samples bunch up near
    /// -513.
    /// </summary>
    public List<Point2D> getGesture10002()
    {
        List<Point2D> list = new List<Point2D>();
        // The first point sits one unit left of the rest; every later point has x equal to 307, so
        // the stroke is vertical to within one unit.
        list.Add(new Point2D(306, -339));
        list.Add(new Point2D(307, -370));
        list.Add(new Point2D(307, -416));
        list.Add(new Point2D(307, -451));
        list.Add(new Point2D(307, -474));
        list.Add(new Point2D(307, -487));
        list.Add(new Point2D(307, -495));
        list.Add(new Point2D(307, -506));
        list.Add(new Point2D(307, -510));
        list.Add(new Point2D(307, -513));
        return list;
    }
    /// <summary>
    /// Returns seven points of a horizontal stroke at y equal to -448, with x running from 185 to
    /// 487, a span of 302. This stroke and getGesture10002 use negative y between -339 and -513,
    /// while the 10003 and 10004 families use positive y from 653 to 1725; nothing in this class
    /// maps one range onto the other.
    /// </summary>
    public List<Point2D> getGesture10001()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(185, -448));
        // Spacing is uneven: the x gaps are 13, 55, 109, 88, 32 and 5, which add up to 302, sparse
        // in the middle and dense at both ends.
        list.Add(new Point2D(198, -448));
        list.Add(new Point2D(253, -448));
        list.Add(new Point2D(362, -448));
        list.Add(new Point2D(450, -448));
        list.Add(new Point2D(482, -448));
        list.Add(new Point2D(487, -448));
        return list;
    }
    /// <summary>
    /// Returns 19 points: x rises at every step from 348 to 946 while y falls from 1248 to a low
    /// point and then climbs to 1508, ending 260 above where it started.
    /// </summary>
    public List<Point2D> getGesture10003()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(348, 1248));
        list.Add(new Point2D(357, 1204));
        list.Add(new Point2D(375, 1136));
        list.Add(new Point2D(408, 1024));
        list.Add(new Point2D(449, 916));
        list.Add(new Point2D(495, 815));
        list.Add(new Point2D(539, 747));
        list.Add(new Point2D(561, 714));
        list.Add(new Point2D(587, 681));
        list.Add(new Point2D(601, 665));
        list.Add(new Point2D(609, 657));
        // Lowest point at (616, 653); y falls at every step up to here and rises at every step
        // after it.
        list.Add(new Point2D(616, 653));
        list.Add(new Point2D(626, 680));
        list.Add(new Point2D(658, 824));
        list.Add(new Point2D(701, 998));
        list.Add(new Point2D(762, 1178));
        list.Add(new Point2D(833, 1345));
        list.Add(new Point2D(895, 1449));
        list.Add(new Point2D(946, 1508));
        return list;
    }
    /// <summary>
    /// Variant with 22 points: x grows from 166 to 651, y falls from 1478 to 983 and climbs to
    /// 1509, so the two ends sit at nearly the same height, 31 apart.
    /// </summary>
    public List<Point2D> getGesture10003_1()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(166, 1478));
        list.Add(new Point2D(204, 1419));
        list.Add(new Point2D(229, 1370));
        list.Add(new Point2D(257, 1309));
        list.Add(new Point2D(286, 1247));
        list.Add(new Point2D(314, 1191));
        list.Add(new Point2D(341, 1132));
        list.Add(new Point2D(361, 1088));
        list.Add(new Point2D(378, 1045));
        list.Add(new Point2D(390, 1017));
        list.Add(new Point2D(398, 1000));
        list.Add(new Point2D(403, 991));
        list.Add(new Point2D(406, 985));
        // Turning point; the steps shrink as they approach it (the last step in gains 3 in x and
        // loses 2 in y), so points cluster around the bottom of the stroke.
        list.Add(new Point2D(409, 983));
        list.Add(new Point2D(415, 990));
        list.Add(new Point2D(430, 1023));
        list.Add(new Point2D(454, 1084));
        list.Add(new Point2D(483, 1151));
        list.Add(new Point2D(522, 1241));
        list.Add(new Point2D(558, 1320));
        list.Add(new Point2D(601, 1404));
        list.Add(new Point2D(651, 1509));
        return list;
    }
    /// <summary>
    /// Variant with 27 points, running from (357, 1271) down to (527, 775) and up to (766, 1406);
    /// its values match getGesture10003_11 point for point, yet each method builds its own separate
    /// list.
    /// </summary>
    public List<Point2D> getGesture10003_2()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(357, 1271));
        list.Add(new Point2D(365, 1231));
        list.Add(new Point2D(377, 1189));
        list.Add(new Point2D(393, 1134));
        list.Add(new Point2D(411, 1074));
        list.Add(new Point2D(427, 1012));
        list.Add(new Point2D(446, 951));
        list.Add(new Point2D(464, 899));
        list.Add(new Point2D(477, 866));
        list.Add(new Point2D(490, 836));
        list.Add(new Point2D(502, 814));
        list.Add(new Point2D(512, 798));
        list.Add(new Point2D(518, 788));
        list.Add(new Point2D(522, 780));
        list.Add(new Point2D(525, 776));
        // Lowest point; 16 points lead down to it and only 11 follow, and the x gain jumps from 2
        // on the step in to 10 on the step out, so the climb is sampled more coarsely than the
        // descent.
        list.Add(new Point2D(527, 775));
        list.Add(new Point2D(537, 803));
        list.Add(new Point2D(568, 898));
        list.Add(new Point2D(602, 993));
        list.Add(new Point2D(624, 1058));
        list.Add(new Point2D(644, 1117));
        list.Add(new Point2D(668, 1178));
        list.Add(new Point2D(692, 1236));
        list.Add(new Point2D(711, 1286));
        list.Add(new Point2D(734, 1336));
        list.Add(new Point2D(753, 1381));
        list.Add(new Point2D(766, 1406));
        return list;
    }
    /// <summary>
    /// Variant with 36 points, the most in the 10003 family: x grows from 270 to 805 while y falls
    /// from 1418 to 718 at (524, 718) and climbs to 1384.
    /// </summary>
    public List<Point2D> getGesture10003_3()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(270, 1418));
        list.Add(new Point2D(279, 1391));
        list.Add(new Point2D(288, 1358));
        list.Add(new Point2D(300, 1311));
        list.Add(new Point2D(314, 1256));
        list.Add(new Point2D(330, 1188));
        list.Add(new Point2D(347, 1124));
        list.Add(new Point2D(365, 1060));
        list.Add(new Point2D(385, 1001));
        list.Add(new Point2D(408, 947));
        list.Add(new Point2D(430, 891));
        list.Add(new Point2D(452, 845));
        list.Add(new Point2D(471, 810));
        list.Add(new Point2D(484, 782));
        list.Add(new Point2D(498, 754));
        list.Add(new Point2D(506, 739));
        list.Add(new Point2D(512, 729));
        list.Add(new Point2D(517, 723));
        list.Add(new Point2D(520, 720));
        list.Add(new Point2D(524, 718));
        list.Add(new Point2D(535, 738));
        list.Add(new Point2D(553, 786));
        list.Add(new Point2D(573, 851));
        list.Add(new Point2D(595, 922));
        list.Add(new Point2D(621, 1000));
        list.Add(new Point2D(650, 1073));
        list.Add(new Point2D(682, 1146));
        list.Add(new Point2D(709, 1208));
        list.Add(new Point2D(737, 1265));
        list.Add(new Point2D(756, 1300));
        list.Add(new Point2D(772, 1333));
        // The last five x gains are 10, 8, 7, 5 and 3, so the tail is densely sampled while barely
        // moving.
        list.Add(new Point2D(782, 1353));
        list.Add(new Point2D(790, 1365));
        list.Add(new Point2D(797, 1375));
        list.Add(new Point2D(802, 1381));
        list.Add(new Point2D(805, 1384));
        return list;
    }
    /// <summary>
    /// Variant with 22 points whose x first steps back from 342 to 337 and then grows to 931; y
    /// falls from 1385 to 857 and climbs to 1700.
    /// </summary>
    public List<Point2D> getGesture10003_4()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(342, 1385));
        // The only step where x goes down, by 5; after it x rises at every step.
        list.Add(new Point2D(337, 1316));
        list.Add(new Point2D(342, 1270));
        list.Add(new Point2D(350, 1221));
        list.Add(new Point2D(363, 1167));
        list.Add(new Point2D(378, 1108));
        list.Add(new Point2D(393, 1042));
        list.Add(new Point2D(411, 975));
        list.Add(new Point2D(424, 928));
        list.Add(new Point2D(438, 891));
        list.Add(new Point2D(452, 868));
        // Lowest point at (465, 857); the first step after it rises by only 4, to 861, before the
        // climb steepens.
        list.Add(new Point2D(465, 857));
        list.Add(new Point2D(486, 861));
        list.Add(new Point2D(523, 902));
        list.Add(new Point2D(577, 1003));
        list.Add(new Point2D(631, 1135));
        list.Add(new Point2D(684, 1268));
        list.Add(new Point2D(745, 1393));
        list.Add(new Point2D(812, 1509));
        list.Add(new Point2D(866, 1598));
        list.Add(new Point2D(902, 1658));
        list.Add(new Point2D(931, 1700));
        return list;
    }
    /// <summary>
    /// Variant with 24 points: x grows from 230 to 633 and y falls from 1331 to 903, then climbs to
    /// 1281, ending 50 below its start.
    /// </summary>
    public List<Point2D> getGesture10003_5()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(230, 1331));
        list.Add(new Point2D(243, 1306));
        list.Add(new Point2D(253, 1282));
        list.Add(new Point2D(266, 1255));
        list.Add(new Point2D(289, 1199));
        list.Add(new Point2D(316, 1148));
        list.Add(new Point2D(343, 1094));
        list.Add(new Point2D(366, 1051));
        list.Add(new Point2D(382, 1015));
        list.Add(new Point2D(398, 980));
        list.Add(new Point2D(412, 950));
        list.Add(new Point2D(424, 928));
        list.Add(new Point2D(432, 914));
        list.Add(new Point2D(439, 906));
        // Two consecutive points share y equal to 903, so the bottom is a flat six-unit step in x
        // rather than a single lowest point.
        list.Add(new Point2D(444, 903));
        list.Add(new Point2D(450, 903));
        list.Add(new Point2D(468, 945));
        list.Add(new Point2D(491, 996));
        list.Add(new Point2D(519, 1066));
        list.Add(new Point2D(550, 1133));
        list.Add(new Point2D(581, 1196));
        list.Add(new Point2D(607, 1242));
        list.Add(new Point2D(626, 1272));
        list.Add(new Point2D(633, 1281));
        return list;
    }
    /// <summary>
    /// Variant with 19 points covering the widest x range in the 10003 family, 170 to 898, a span
    /// of 728; y falls from 1519 to 825 and climbs to 1561.
    /// </summary>
    public List<Point2D> getGesture10003_6()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(170, 1519));
        list.Add(new Point2D(193, 1451));
        list.Add(new Point2D(217, 1366));
        list.Add(new Point2D(238, 1272));
        list.Add(new Point2D(274, 1164));
        list.Add(new Point2D(308, 1055));
        list.Add(new Point2D(349, 974));
        list.Add(new Point2D(398, 893));
        list.Add(new Point2D(436, 852));
        // y stays at 825 across two points 39 apart in x, which leaves a flat bottom between the
        // descent and the climb.
        list.Add(new Point2D(476, 825));
        list.Add(new Point2D(515, 825));
        list.Add(new Point2D(556, 856));
        list.Add(new Point2D(611, 927));
        list.Add(new Point2D(678, 1059));
        list.Add(new Point2D(725, 1190));
        list.Add(new Point2D(771, 1314));
        list.Add(new Point2D(825, 1436));
        list.Add(new Point2D(881, 1533));
        list.Add(new Point2D(898, 1561));
        return list;
    }
    /// <summary>
    /// Variant with 22 points, running from (355, 1344) down to (479, 932) and up to (711, 1488).
    /// </summary>
    public List<Point2D> getGesture10003_7()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(355, 1344));
        list.Add(new Point2D(361, 1310));
        list.Add(new Point2D(376, 1256));
        list.Add(new Point2D(393, 1210));
        list.Add(new Point2D(423, 1105));
        list.Add(new Point2D(440, 1047));
        list.Add(new Point2D(451, 1006));
        list.Add(new Point2D(463, 965));
        list.Add(new Point2D(468, 954));
        list.Add(new Point2D(475, 939));
        list.Add(new Point2D(479, 932));
        list.Add(new Point2D(489, 938));
        list.Add(new Point2D(517, 989));
        list.Add(new Point2D(557, 1075));
        list.Add(new Point2D(593, 1158));
        list.Add(new Point2D(627, 1253));
        list.Add(new Point2D(656, 1338));
        list.Add(new Point2D(682, 1415));
        list.Add(new Point2D(694, 1445));
        // The last three points move by 3 and then 1 in x, so the stroke ends with near-duplicate
        // samples.
        list.Add(new Point2D(707, 1482));
        list.Add(new Point2D(710, 1486));
        list.Add(new Point2D(711, 1488));
        return list;
    }
    /// <summary>
    /// Variant with 25 points: x grows from 357 to 808 and y falls from 1391 to 911 at (568, 911),
    /// then climbs to 1392, so the two ends differ in height by one unit.
    /// </summary>
    public List<Point2D> getGesture10003_8()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(357, 1391));
        list.Add(new Point2D(374, 1354));
        list.Add(new Point2D(394, 1318));
        list.Add(new Point2D(415, 1276));
        list.Add(new Point2D(434, 1229));
        list.Add(new Point2D(456, 1173));
        list.Add(new Point2D(475, 1119));
        list.Add(new Point2D(489, 1067));
        list.Add(new Point2D(502, 1022));
        list.Add(new Point2D(515, 983));
        list.Add(new Point2D(528, 953));
        list.Add(new Point2D(538, 936));
        list.Add(new Point2D(546, 925));
        list.Add(new Point2D(553, 917));
        list.Add(new Point2D(561, 912));
        list.Add(new Point2D(568, 911));
        // Just after the bottom the rise starts gently, at 7, then 21, then 41 in y, before the
        // larger climbing steps.
        list.Add(new Point2D(577, 918));
        list.Add(new Point2D(589, 939));
        list.Add(new Point2D(608, 980));
        list.Add(new Point2D(634, 1043));
        list.Add(new Point2D(666, 1121));
        list.Add(new Point2D(705, 1210));
        list.Add(new Point2D(744, 1286));
        list.Add(new Point2D(785, 1353));
        list.Add(new Point2D(808, 1392));
        return list;
    }
    /// <summary>
    /// Variant with 30 points: x grows from 380 to 762 while y falls from 1220 to 757 and climbs to
    /// 1409.
    /// </summary>
    public List<Point2D> getGesture10003_9()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(380, 1220));
        list.Add(new Point2D(395, 1192));
        list.Add(new Point2D(402, 1173));
        list.Add(new Point2D(409, 1151));
        list.Add(new Point2D(418, 1122));
        list.Add(new Point2D(430, 1087));
        list.Add(new Point2D(441, 1046));
        list.Add(new Point2D(454, 1003));
        list.Add(new Point2D(466, 962));
        list.Add(new Point2D(478, 923));
        list.Add(new Point2D(488, 887));
        list.Add(new Point2D(497, 853));
        list.Add(new Point2D(506, 824));
        list.Add(new Point2D(516, 798));
        list.Add(new Point2D(524, 780));
        list.Add(new Point2D(533, 767));
        list.Add(new Point2D(540, 760));
        // Two points share y equal to 757, seven units apart in x, so the lowest part is flat.
        list.Add(new Point2D(547, 757));
        list.Add(new Point2D(554, 757));
        list.Add(new Point2D(562, 770));
        list.Add(new Point2D(575, 797));
        list.Add(new Point2D(594, 843));
        list.Add(new Point2D(616, 911));
        list.Add(new Point2D(640, 990));
        list.Add(new Point2D(663, 1071));
        list.Add(new Point2D(681, 1140));
        list.Add(new Point2D(699, 1210));
        list.Add(new Point2D(713, 1277));
        list.Add(new Point2D(738, 1345));
        list.Add(new Point2D(762, 1409));
        return list;
    }
    /// <summary>
    /// Variant with 22 points: x grows from 312 to 832 and y falls from 1418 to 798 at (578, 798),
    /// then climbs to 1597. The climb covers 799 in y against 620 on the way down.
    /// </summary>
    public List<Point2D> getGesture10003_10()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(312, 1418));
        list.Add(new Point2D(340, 1337));
        list.Add(new Point2D(366, 1255));
        list.Add(new Point2D(398, 1175));
        list.Add(new Point2D(430, 1096));
        list.Add(new Point2D(474, 1018));
        list.Add(new Point2D(499, 960));
        list.Add(new Point2D(533, 899));
        list.Add(new Point2D(550, 862));
        list.Add(new Point2D(561, 831));
        list.Add(new Point2D(568, 813));
        list.Add(new Point2D(573, 802));
        list.Add(new Point2D(578, 798));
        list.Add(new Point2D(588, 811));
        list.Add(new Point2D(602, 851));
        list.Add(new Point2D(625, 941));
        list.Add(new Point2D(654, 1041));
        list.Add(new Point2D(689, 1157));
        list.Add(new Point2D(729, 1287));
        list.Add(new Point2D(771, 1414));
        list.Add(new Point2D(819, 1554));
        list.Add(new Point2D(832, 1597));
        return list;
    }
    /// <summary>
    /// Same 27 values as getGesture10003_2 in the same order, from (357, 1271) through (527, 775)
    /// to (766, 1406). The two methods share no code, so editing one leaves the other unchanged.
    /// </summary>
    public List<Point2D> getGesture10003_11()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(357, 1271));
        list.Add(new Point2D(365, 1231));
        list.Add(new Point2D(377, 1189));
        list.Add(new Point2D(393, 1134));
        list.Add(new Point2D(411, 1074));
        list.Add(new Point2D(427, 1012));
        list.Add(new Point2D(446, 951));
        list.Add(new Point2D(464, 899));
        list.Add(new Point2D(477, 866));
        list.Add(new Point2D(490, 836));
        list.Add(new Point2D(502, 814));
        list.Add(new Point2D(512, 798));
        list.Add(new Point2D(518, 788));
        list.Add(new Point2D(522, 780));
        list.Add(new Point2D(525, 776));
        list.Add(new Point2D(527, 775));
        list.Add(new Point2D(537, 803));
        list.Add(new Point2D(568, 898));
        list.Add(new Point2D(602, 993));
        list.Add(new Point2D(624, 1058));
        list.Add(new Point2D(644, 1117));
        list.Add(new Point2D(668, 1178));
        list.Add(new Point2D(692, 1236));
        list.Add(new Point2D(711, 1286));
        list.Add(new Point2D(734, 1336));
        list.Add(new Point2D(753, 1381));
        list.Add(new Point2D(766, 1406));
        return list;
    }
    /// <summary>
    /// Returns 20 points of the opposite shape to the 10003 family: y rises from 763 to a highest
    /// point and then falls to 679. After stepping back from 245 to 239 on the first step, x grows
    /// to 814.
    /// </summary>
    public List<Point2D> getGesture10004()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(245, 763));
        list.Add(new Point2D(239, 836));
        list.Add(new Point2D(250, 960));
        list.Add(new Point2D(284, 1094));
        list.Add(new Point2D(335, 1220));
        list.Add(new Point2D(393, 1325));
        list.Add(new Point2D(453, 1408));
        list.Add(new Point2D(496, 1454));
        list.Add(new Point2D(524, 1475));
        // Highest point at (546, 1479); y rises at every step before it and falls at every step
        // after it.
        list.Add(new Point2D(546, 1479));
        list.Add(new Point2D(565, 1467));
        list.Add(new Point2D(589, 1405));
        list.Add(new Point2D(612, 1281));
        list.Add(new Point2D(634, 1141));
        list.Add(new Point2D(666, 1015));
        list.Add(new Point2D(702, 915));
        list.Add(new Point2D(749, 823));
        list.Add(new Point2D(771, 771));
        list.Add(new Point2D(794, 730));
        list.Add(new Point2D(814, 679));
        return list;
    }
    /// <summary>
    /// Variant with 28 points: x grows at every step from 204 to 642, and y rises from 975 to 1570
    /// and then falls to 923, ending 52 below its start.
    /// </summary>
    public List<Point2D> getGesture10004_1()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(204, 975));
        list.Add(new Point2D(212, 1005));
        list.Add(new Point2D(221, 1039));
        list.Add(new Point2D(239, 1092));
        list.Add(new Point2D(261, 1155));
        list.Add(new Point2D(287, 1220));
        list.Add(new Point2D(317, 1292));
        list.Add(new Point2D(345, 1354));
        list.Add(new Point2D(381, 1414));
        list.Add(new Point2D(418, 1470));
        list.Add(new Point2D(451, 1512));
        list.Add(new Point2D(479, 1542));
        list.Add(new Point2D(499, 1559));
        list.Add(new Point2D(514, 1568));
        list.Add(new Point2D(526, 1570));
        list.Add(new Point2D(536, 1567));
        // Past the peak the x gains stay between 5 and 13 while y drops by up to 75 per step, so
        // the falling side is much steeper than the rising side.
        list.Add(new Point2D(545, 1548));
        list.Add(new Point2D(556, 1504));
        list.Add(new Point2D(566, 1436));
        list.Add(new Point2D(576, 1361));
        list.Add(new Point2D(585, 1291));
        list.Add(new Point2D(593, 1229));
        list.Add(new Point2D(601, 1165));
        list.Add(new Point2D(606, 1111));
        list.Add(new Point2D(612, 1061));
        list.Add(new Point2D(618, 1013));
        list.Add(new Point2D(629, 962));
        list.Add(new Point2D(642, 923));
        return list;
    }
    /// <summary>
    /// Variant with 29 points: x steps back from 296 to 290 and then grows to 743; y rises from 840
    /// to 1426 at (511, 1426) and falls to 866.
    /// </summary>
    public List<Point2D> getGesture10004_2()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(296, 840));
        list.Add(new Point2D(290, 862));
        list.Add(new Point2D(296, 904));
        list.Add(new Point2D(312, 967));
        list.Add(new Point2D(345, 1074));
        list.Add(new Point2D(380, 1170));
        list.Add(new Point2D(412, 1253));
        list.Add(new Point2D(438, 1316));
        list.Add(new Point2D(457, 1357));
        list.Add(new Point2D(472, 1389));
        list.Add(new Point2D(487, 1410));
        list.Add(new Point2D(499, 1423));
        list.Add(new Point2D(511, 1426));
        list.Add(new Point2D(526, 1422));
        list.Add(new Point2D(544, 1403));
        list.Add(new Point2D(566, 1362));
        list.Add(new Point2D(589, 1298));
        list.Add(new Point2D(609, 1228));
        list.Add(new Point2D(630, 1153));
        list.Add(new Point2D(649, 1086));
        list.Add(new Point2D(669, 1028));
        list.Add(new Point2D(684, 985));
        list.Add(new Point2D(700, 950));
        list.Add(new Point2D(711, 924));
        // The last five steps gain 11, 8, 5, 5 and 3 in x, so the tail bunches up near the end
        // point.
        list.Add(new Point2D(722, 903));
        list.Add(new Point2D(730, 888));
        list.Add(new Point2D(735, 878));
        list.Add(new Point2D(740, 870));
        list.Add(new Point2D(743, 866));
        return list;
    }
    /// <summary>
    /// Variant with 33 points: x steps back from 324 to 316 and then grows to 903; y rises from 680
    /// to 1463 and falls to 745.
    /// </summary>
    public List<Point2D> getGesture10004_3()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(324, 680));
        list.Add(new Point2D(316, 700));
        list.Add(new Point2D(327, 744));
        list.Add(new Point2D(346, 829));
        list.Add(new Point2D(360, 906));
        list.Add(new Point2D(376, 986));
        list.Add(new Point2D(396, 1060));
        list.Add(new Point2D(418, 1128));
        list.Add(new Point2D(441, 1193));
        list.Add(new Point2D(472, 1262));
        list.Add(new Point2D(500, 1309));
        list.Add(new Point2D(532, 1355));
        list.Add(new Point2D(559, 1397));
        list.Add(new Point2D(583, 1423));
        list.Add(new Point2D(605, 1441));
        list.Add(new Point2D(623, 1454));
        list.Add(new Point2D(636, 1460));
        // Two points share y equal to 1463, nine units apart in x, so the top is flat rather than
        // a single peak.
        list.Add(new Point2D(645, 1463));
        list.Add(new Point2D(654, 1463));
        list.Add(new Point2D(662, 1461));
        list.Add(new Point2D(670, 1452));
        list.Add(new Point2D(682, 1429));
        list.Add(new Point2D(697, 1382));
        list.Add(new Point2D(712, 1318));
        list.Add(new Point2D(731, 1254));
        list.Add(new Point2D(751, 1185));
        list.Add(new Point2D(772, 1120));
        list.Add(new Point2D(798, 1056));
        list.Add(new Point2D(823, 991));
        list.Add(new Point2D(844, 929));
        list.Add(new Point2D(866, 871));
        list.Add(new Point2D(887, 809));
        list.Add(new Point2D(903, 745));
        return list;
    }
    /// <summary>
    /// Variant with 33 points and an irregular x: it steps back from 333 to 329, grows to 693, then
    /// falls back to 647. Meanwhile y rises from 960 to 1725 at (669, 1725) and drops to 921.
    /// </summary>
    public List<Point2D> getGesture10004_4()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(333, 960));
        list.Add(new Point2D(329, 1050));
        list.Add(new Point2D(348, 1143));
        list.Add(new Point2D(381, 1244));
        list.Add(new Point2D(429, 1352));
        list.Add(new Point2D(472, 1444));
        list.Add(new Point2D(514, 1525));
        list.Add(new Point2D(557, 1605));
        list.Add(new Point2D(589, 1658));
        list.Add(new Point2D(620, 1697));
        list.Add(new Point2D(639, 1715));
        list.Add(new Point2D(654, 1723));
        list.Add(new Point2D(669, 1725));
        list.Add(new Point2D(674, 1715));
        list.Add(new Point2D(677, 1688));
        // x holds at 679 for six points while y falls by 62 to 67 per step, so this part of the
        // descent is a vertical run.
        list.Add(new Point2D(679, 1635));
        list.Add(new Point2D(679, 1570));
        list.Add(new Point2D(679, 1508));
        list.Add(new Point2D(679, 1445));
        list.Add(new Point2D(679, 1379));
        list.Add(new Point2D(679, 1312));
        list.Add(new Point2D(682, 1245));
        list.Add(new Point2D(687, 1176));
        list.Add(new Point2D(693, 1107));
        // x peaked at 693 on the previous point and decreases at every remaining step to 647, so
        // the stroke's end curls back to the left.
        list.Add(new Point2D(688, 1061));
        list.Add(new Point2D(680, 1017));
        list.Add(new Point2D(674, 986));
        list.Add(new Point2D(669, 965));
        list.Add(new Point2D(665, 948));
        list.Add(new Point2D(661, 938));
        list.Add(new Point2D(657, 931));
        list.Add(new Point2D(651, 925));
        list.Add(new Point2D(647, 921));
        return list;
    }
    /// <summary>
    /// Variant with 25 points: x grows at every step from 254 to 760, and y rises from 834 to 1527
    /// at (565, 1527) and then falls to 796.
    /// </summary>
    public List<Point2D> getGesture10004_5()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(254, 834));
        list.Add(new Point2D(272, 909));
        list.Add(new Point2D(290, 969));
        list.Add(new Point2D(315, 1040));
        list.Add(new Point2D(343, 1112));
        list.Add(new Point2D(375, 1189));
        list.Add(new Point2D(414, 1287));
        list.Add(new Point2D(440, 1341));
        list.Add(new Point2D(476, 1404));
        list.Add(new Point2D(508, 1457));
        list.Add(new Point2D(533, 1493));
        list.Add(new Point2D(548, 1514));
        list.Add(new Point2D(557, 1524));
        list.Add(new Point2D(565, 1527));
        list.Add(new Point2D(573, 1520));
        list.Add(new Point2D(584, 1493));
        list.Add(new Point2D(597, 1444));
        list.Add(new Point2D(612, 1374));
        list.Add(new Point2D(629, 1283));
        list.Add(new Point2D(646, 1206));
        list.Add(new Point2D(673, 1113));
        list.Add(new Point2D(700, 1021));
        list.Add(new Point2D(728, 914));
        list.Add(new Point2D(752, 825));
        list.Add(new Point2D(760, 796));
        return list;
    }
    /// <summary>
    /// Variant with 15 points, the fewest in the 10004 family, spanning x from 122 to 884; y rises
    /// from 1007 to 1479 at (533, 1479) and falls to 1125, ending 118 above its start.
    /// </summary>
    public List<Point2D> getGesture10004_6()
    {
        List<Point2D> list = new List<Point2D>();
        // The first two points share x equal to 122, so the stroke opens straight along y before
        // it curves.
        list.Add(new Point2D(122, 1007));
        list.Add(new Point2D(122, 1036));
        list.Add(new Point2D(131, 1071));
        list.Add(new Point2D(154, 1125));
        list.Add(new Point2D(203, 1202));
        list.Add(new Point2D(261, 1275));
        list.Add(new Point2D(329, 1353));
        list.Add(new Point2D(405, 1419));
        list.Add(new Point2D(470, 1459));
        list.Add(new Point2D(533, 1479));
        list.Add(new Point2D(600, 1475));
        list.Add(new Point2D(671, 1438));
        list.Add(new Point2D(739, 1370));
        list.Add(new Point2D(818, 1259));
        list.Add(new Point2D(884, 1125));
        return list;
    }
    /// <summary>
    /// Variant with 22 points: x holds at 281 for the first two points and then grows to 698; y
    /// rises from 952 to 1489 at (513, 1489) and falls to 1057.
    /// </summary>
    public List<Point2D> getGesture10004_7()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(281, 952));
        list.Add(new Point2D(281, 994));
        list.Add(new Point2D(294, 1049));
        list.Add(new Point2D(325, 1146));
        list.Add(new Point2D(363, 1238));
        list.Add(new Point2D(387, 1287));
        list.Add(new Point2D(421, 1359));
        list.Add(new Point2D(456, 1418));
        list.Add(new Point2D(480, 1460));
        list.Add(new Point2D(494, 1479));
        list.Add(new Point2D(503, 1488));
        // Highest point; the step into it rises by only 1, from 1488, while the step out drops 26,
        // so the peak is sharper on its trailing side.
        list.Add(new Point2D(513, 1489));
        list.Add(new Point2D(528, 1463));
        list.Add(new Point2D(551, 1399));
        list.Add(new Point2D(574, 1323));
        list.Add(new Point2D(607, 1243));
        list.Add(new Point2D(631, 1174));
        list.Add(new Point2D(655, 1136));
        list.Add(new Point2D(676, 1095));
        list.Add(new Point2D(687, 1075));
        list.Add(new Point2D(695, 1063));
        list.Add(new Point2D(698, 1057));
        return list;
    }
    /// <summary>
    /// Variant with 28 points whose x first falls from 350 to 323 over four steps and holds there
    /// for one more before growing to 688; y rises from 830 to 1407 at (478, 1407) and falls to
    /// 862.
    /// </summary>
    public List<Point2D> getGesture10004_8()
    {
        List<Point2D> list = new List<Point2D>();
        list.Add(new Point2D(350, 830));
        list.Add(new Point2D(338, 854));
        list.Add(new Point2D(330, 880));
        list.Add(new Point2D(324, 927));
        // Two points share x equal to 323 while y moves from 964 to 1014; this is where the
        // leftward drift stops.
        list.Add(new Point2D(323, 964));
        list.Add(new Point2D(323, 1014));
        list.Add(new Point2D(338, 1090));
        list.Add(new Point2D(358, 1167));
        list.Add(new Point2D(380, 1238));
        list.Add(new Point2D(401, 1293));
        list.Add(new Point2D(421, 1339));
        list.Add(new Point2D(439, 1372));
        list.Add(new Point2D(455, 1393));
        list.Add(new Point2D(466, 1405));
        // Highest point; after it y falls and x rises at every step until the end point (688,
        // 862).
        list.Add(new Point2D(478, 1407));
        list.Add(new Point2D(492, 1400));
        list.Add(new Point2D(507, 1366));
        list.Add(new Point2D(527, 1298));
        list.Add(new Point2D(548, 1229));
        list.Add(new Point2D(568, 1154));
        list.Add(new Point2D(595, 1081));
        list.Add(new Point2D(620, 1017));
        list.Add(new Point2D(637, 964));
        list.Add(new Point2D(650, 939));
        list.Add(new Point2D(667, 908));
        list.Add(new Point2D(680, 882));
        list.Add(new Point2D(685, 869));
        list.Add(new Point2D(688, 862));
        return list;
    }
}
