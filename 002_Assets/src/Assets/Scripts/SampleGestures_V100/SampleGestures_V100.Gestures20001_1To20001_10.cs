/*
 * Supplies ten fixed sequences of 2D points as instance methods of the partial SampleGestures_V100
 * class. Each method returns an ordered List<Point2D> of 28 to 92 coordinate pairs. On every call
 * a method builds its list from scratch, appending Point2D values with Add in a fixed order, so a
 * point's index is its position in the sequence. The methods take no parameters, read or write no
 * fields and do not call one another, so they can run in any order, any number of times, with
 * identical results. Every coordinate is a whole number written with the d suffix, making it a
 * double literal for the Point2D constructor.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class SampleGestures_V100
{
    /// <summary>
    /// Returns the longest sequence in the file, 92 points, from (320, 1538) to (481, 599). Across
    /// the list x stays within 283 to 704 and y within 599 to 1544. The order of the Add calls is
    /// the order of the points, so inserting, removing or swapping a line changes the shape every
    /// consumer sees, not just one coordinate.
    /// </summary>
    public List<Point2D> getGesture20001_1()
    {
        // A new list is allocated on each call, so a caller that edits or sorts the returned list
        // does not affect later calls. No capacity is preset, so the list grows as points are
        // appended.
        List<Point2D> g = new List<Point2D>();
        // First step worked out: (320, 1538) to (349, 1544) gives dx 29 and dy 6, a distance of
        // about 29.6. The early steps of this sequence run between roughly 14 and 30 units.
        g.Add( new Point2D(320d, 1538d) );
        g.Add( new Point2D(349d, 1544d) );
        g.Add( new Point2D(373d, 1544d) );
        g.Add( new Point2D(402d, 1544d) );
        g.Add( new Point2D(432d, 1544d) );
        g.Add( new Point2D(460d, 1544d) );
        g.Add( new Point2D(490d, 1539d) );
        g.Add( new Point2D(512d, 1534d) );
        g.Add( new Point2D(532d, 1529d) );
        g.Add( new Point2D(548d, 1522d) );
        g.Add( new Point2D(564d, 1515d) );
        g.Add( new Point2D(576d, 1508d) );
        g.Add( new Point2D(588d, 1499d) );
        g.Add( new Point2D(598d, 1489d) );
        g.Add( new Point2D(607d, 1477d) );
        g.Add( new Point2D(617d, 1464d) );
        g.Add( new Point2D(628d, 1449d) );
        g.Add( new Point2D(638d, 1431d) );
        g.Add( new Point2D(648d, 1415d) );
        g.Add( new Point2D(656d, 1400d) );
        g.Add( new Point2D(665d, 1386d) );
        g.Add( new Point2D(672d, 1370d) );
        g.Add( new Point2D(679d, 1354d) );
        g.Add( new Point2D(686d, 1337d) );
        g.Add( new Point2D(692d, 1321d) );
        g.Add( new Point2D(698d, 1303d) );
        g.Add( new Point2D(700d, 1287d) );
        g.Add( new Point2D(703d, 1273d) );
        // x holds at 704 for three points while y keeps falling; this is the largest x in the
        // method, and from here x decreases down to 283.
        g.Add( new Point2D(704d, 1259d) );
        g.Add( new Point2D(704d, 1242d) );
        g.Add( new Point2D(704d, 1222d) );
        g.Add( new Point2D(696d, 1200d) );
        g.Add( new Point2D(690d, 1172d) );
        g.Add( new Point2D(681d, 1146d) );
        g.Add( new Point2D(670d, 1119d) );
        g.Add( new Point2D(655d, 1090d) );
        g.Add( new Point2D(640d, 1067d) );
        g.Add( new Point2D(622d, 1041d) );
        g.Add( new Point2D(593d, 1014d) );
        g.Add( new Point2D(567d, 994d) );
        g.Add( new Point2D(536d, 979d) );
        g.Add( new Point2D(506d, 968d) );
        g.Add( new Point2D(474d, 961d) );
        g.Add( new Point2D(447d, 958d) );
        g.Add( new Point2D(424d, 956d) );
        g.Add( new Point2D(402d, 959d) );
        g.Add( new Point2D(377d, 968d) );
        g.Add( new Point2D(355d, 982d) );
        g.Add( new Point2D(334d, 1002d) );
        g.Add( new Point2D(316d, 1020d) );
        g.Add( new Point2D(302d, 1043d) );
        g.Add( new Point2D(291d, 1070d) );
        g.Add( new Point2D(286d, 1093d) );
        // (283, 1124), (283, 1148) and (283, 1173) share the smallest x in the method; after them
        // x rises again.
        g.Add( new Point2D(283d, 1124d) );
        g.Add( new Point2D(283d, 1148d) );
        g.Add( new Point2D(283d, 1173d) );
        g.Add( new Point2D(286d, 1198d) );
        g.Add( new Point2D(293d, 1216d) );
        g.Add( new Point2D(300d, 1235d) );
        g.Add( new Point2D(310d, 1256d) );
        g.Add( new Point2D(321d, 1274d) );
        g.Add( new Point2D(335d, 1289d) );
        g.Add( new Point2D(350d, 1301d) );
        g.Add( new Point2D(366d, 1311d) );
        g.Add( new Point2D(383d, 1317d) );
        g.Add( new Point2D(402d, 1322d) );
        g.Add( new Point2D(423d, 1323d) );
        g.Add( new Point2D(445d, 1323d) );
        g.Add( new Point2D(465d, 1323d) );
        g.Add( new Point2D(489d, 1310d) );
        g.Add( new Point2D(524d, 1291d) );
        g.Add( new Point2D(553d, 1271d) );
        g.Add( new Point2D(581d, 1248d) );
        g.Add( new Point2D(607d, 1221d) );
        g.Add( new Point2D(629d, 1195d) );
        g.Add( new Point2D(647d, 1162d) );
        g.Add( new Point2D(659d, 1122d) );
        g.Add( new Point2D(666d, 1073d) );
        // Spacing here is wider than at the start: (668, 1019) to (662, 966) is about 53.3 units,
        // nearly twice the first step.
        g.Add( new Point2D(668d, 1019d) );
        g.Add( new Point2D(662d, 966d) );
        g.Add( new Point2D(649d, 913d) );
        g.Add( new Point2D(634d, 864d) );
        g.Add( new Point2D(615d, 820d) );
        g.Add( new Point2D(591d, 771d) );
        g.Add( new Point2D(567d, 728d) );
        g.Add( new Point2D(546d, 690d) );
        g.Add( new Point2D(527d, 663d) );
        g.Add( new Point2D(512d, 643d) );
        g.Add( new Point2D(501d, 628d) );
        g.Add( new Point2D(493d, 618d) );
        g.Add( new Point2D(486d, 610d) );
        // The final point, (481, 599), also has the smallest y in this sequence.
        g.Add( new Point2D(481d, 599d) );

        // The filled list is returned directly; no other reference to it is kept.
        return g;
            
    }
    
    /// <summary>
    /// Returns 52 points from (297, 1351) to (656, 533), with x between 297 and 713 and y between
    /// 533 and 1446. Like every method here, its result does not depend on any earlier call.
    /// </summary>
    public List<Point2D> getGesture20001_2()
    {
        List<Point2D> g = new List<Point2D>();
        // The first step, (297, 1351) to (339, 1383), is dx 42 and dy 32, about 52.8 units, so
        // this sequence starts out more coarsely spaced than getGesture20001_1.
        g.Add( new Point2D(297d, 1351d) );
        g.Add( new Point2D(339d, 1383d) );
        g.Add( new Point2D(371d, 1404d) );
        g.Add( new Point2D(409d, 1421d) );
        g.Add( new Point2D(446d, 1435d) );
        g.Add( new Point2D(483d, 1445d) );
        g.Add( new Point2D(513d, 1446d) );
        g.Add( new Point2D(545d, 1446d) );
        g.Add( new Point2D(575d, 1435d) );
        g.Add( new Point2D(607d, 1419d) );
        g.Add( new Point2D(636d, 1396d) );
        g.Add( new Point2D(663d, 1368d) );
        g.Add( new Point2D(684d, 1335d) );
        g.Add( new Point2D(702d, 1297d) );
        g.Add( new Point2D(710d, 1258d) );
        // (713, 1218) has the largest x in this method; x then falls to 348 at (348, 1015) before
        // rising again.
        g.Add( new Point2D(713d, 1218d) );
        g.Add( new Point2D(704d, 1179d) );
        g.Add( new Point2D(690d, 1144d) );
        g.Add( new Point2D(667d, 1107d) );
        g.Add( new Point2D(632d, 1067d) );
        g.Add( new Point2D(591d, 1029d) );
        g.Add( new Point2D(548d, 997d) );
        g.Add( new Point2D(509d, 973d) );
        g.Add( new Point2D(472d, 956d) );
        g.Add( new Point2D(440d, 945d) );
        g.Add( new Point2D(411d, 941d) );
        g.Add( new Point2D(385d, 941d) );
        g.Add( new Point2D(367d, 954d) );
        g.Add( new Point2D(353d, 975d) );
        g.Add( new Point2D(348d, 1015d) );
        g.Add( new Point2D(353d, 1060d) );
        g.Add( new Point2D(369d, 1101d) );
        g.Add( new Point2D(388d, 1134d) );
        g.Add( new Point2D(416d, 1162d) );
        g.Add( new Point2D(447d, 1183d) );
        g.Add( new Point2D(482d, 1197d) );
        g.Add( new Point2D(514d, 1199d) );
        g.Add( new Point2D(547d, 1193d) );
        g.Add( new Point2D(576d, 1177d) );
        g.Add( new Point2D(605d, 1148d) );
        g.Add( new Point2D(630d, 1110d) );
        g.Add( new Point2D(650d, 1059d) );
        g.Add( new Point2D(665d, 1001d) );
        g.Add( new Point2D(673d, 945d) );
        g.Add( new Point2D(677d, 883d) );
        g.Add( new Point2D(678d, 817d) );
        g.Add( new Point2D(670d, 745d) );
        g.Add( new Point2D(664d, 683d) );
        g.Add( new Point2D(660d, 631d) );
        g.Add( new Point2D(656d, 591d) );
        g.Add( new Point2D(656d, 553d) );
        // The last three points share x = 656 while y drops by 38 and then by 20, so the steps
        // shrink at the end of the sequence.
        g.Add( new Point2D(656d, 533d) );

        return g;
    }
    
    /// <summary>
    /// Returns 52 points, the same count as getGesture20001_2, from (236, 1494) to (550, 844). x
    /// ranges from 236 to 689 and y from 844 to 1549.
    /// </summary>
    public List<Point2D> getGesture20001_3()
    {
        List<Point2D> g = new List<Point2D>();
        // First step: (236, 1494) to (268, 1511) is dx 32 and dy 17, about 36.2 units.
        g.Add( new Point2D(236d, 1494d) );
        g.Add( new Point2D(268d, 1511d) );
        g.Add( new Point2D(289d, 1518d) );
        g.Add( new Point2D(312d, 1525d) );
        g.Add( new Point2D(338d, 1532d) );
        g.Add( new Point2D(365d, 1538d) );
        g.Add( new Point2D(394d, 1543d) );
        g.Add( new Point2D(427d, 1548d) );
        g.Add( new Point2D(463d, 1549d) );
        g.Add( new Point2D(499d, 1549d) );
        g.Add( new Point2D(533d, 1540d) );
        g.Add( new Point2D(566d, 1526d) );
        g.Add( new Point2D(599d, 1508d) );
        g.Add( new Point2D(630d, 1485d) );
        g.Add( new Point2D(656d, 1457d) );
        g.Add( new Point2D(675d, 1426d) );
        g.Add( new Point2D(686d, 1392d) );
        // (689, 1351) has the largest x in this method; the next points swing back left toward x =
        // 303.
        g.Add( new Point2D(689d, 1351d) );
        g.Add( new Point2D(678d, 1302d) );
        g.Add( new Point2D(652d, 1245d) );
        g.Add( new Point2D(618d, 1195d) );
        g.Add( new Point2D(571d, 1146d) );
        g.Add( new Point2D(523d, 1108d) );
        g.Add( new Point2D(481d, 1085d) );
        g.Add( new Point2D(442d, 1071d) );
        g.Add( new Point2D(410d, 1066d) );
        g.Add( new Point2D(376d, 1066d) );
        g.Add( new Point2D(351d, 1080d) );
        g.Add( new Point2D(325d, 1105d) );
        g.Add( new Point2D(308d, 1138d) );
        // (303, 1167) is the smallest x reached after the first few points; from here x climbs
        // back toward 612.
        g.Add( new Point2D(303d, 1167d) );
        g.Add( new Point2D(308d, 1198d) );
        g.Add( new Point2D(328d, 1228d) );
        g.Add( new Point2D(362d, 1260d) );
        g.Add( new Point2D(410d, 1288d) );
        g.Add( new Point2D(461d, 1303d) );
        g.Add( new Point2D(505d, 1309d) );
        g.Add( new Point2D(541d, 1308d) );
        g.Add( new Point2D(569d, 1296d) );
        g.Add( new Point2D(587d, 1282d) );
        g.Add( new Point2D(603d, 1254d) );
        g.Add( new Point2D(612d, 1207d) );
        // (609, 1137) to (600, 1063) is about 74.5 units, among the widest gaps in this sequence.
        // Nearby steps are also 60 to 70 units long, much sparser than near the start.
        g.Add( new Point2D(609d, 1137d) );
        g.Add( new Point2D(600d, 1063d) );
        g.Add( new Point2D(588d, 1001d) );
        g.Add( new Point2D(576d, 954d) );
        g.Add( new Point2D(566d, 917d) );
        g.Add( new Point2D(559d, 891d) );
        g.Add( new Point2D(553d, 873d) );
        g.Add( new Point2D(551d, 863d) );
        g.Add( new Point2D(550d, 854d) );
        // The final steps, (551, 863) to (550, 854) to (550, 844), are only about 9 to 10 units
        // each.
        g.Add( new Point2D(550d, 844d) );

        return g;
    }
    
    /// <summary>
    /// Returns 77 points from (296, 699) to (346, 1409), with x between 276 and 781 and y between
    /// 699 and 1437. It is the only one of the ten sequences whose last y is greater than its first
    /// y; the other nine end with a smaller y than they start with.
    /// </summary>
    public List<Point2D> getGesture20001_4()
    {
        List<Point2D> g = new List<Point2D>();
        // First step: (296, 699) to (333, 723) is dx 37 and dy 24, about 44.1 units. The first
        // point also holds the smallest y in the method.
        g.Add( new Point2D(296d, 699d) );
        g.Add( new Point2D(333d, 723d) );
        g.Add( new Point2D(357d, 739d) );
        g.Add( new Point2D(384d, 760d) );
        g.Add( new Point2D(419d, 797d) );
        g.Add( new Point2D(450d, 833d) );
        g.Add( new Point2D(484d, 871d) );
        g.Add( new Point2D(513d, 906d) );
        g.Add( new Point2D(533d, 934d) );
        g.Add( new Point2D(551d, 963d) );
        g.Add( new Point2D(570d, 994d) );
        g.Add( new Point2D(584d, 1022d) );
        g.Add( new Point2D(595d, 1050d) );
        g.Add( new Point2D(602d, 1073d) );
        g.Add( new Point2D(604d, 1088d) );
        // x holds at 605 for (605, 1104) and (605, 1120); after that x decreases.
        g.Add( new Point2D(605d, 1104d) );
        g.Add( new Point2D(605d, 1120d) );
        g.Add( new Point2D(596d, 1140d) );
        g.Add( new Point2D(587d, 1158d) );
        g.Add( new Point2D(572d, 1177d) );
        g.Add( new Point2D(555d, 1188d) );
        g.Add( new Point2D(531d, 1197d) );
        g.Add( new Point2D(502d, 1201d) );
        g.Add( new Point2D(467d, 1201d) );
        g.Add( new Point2D(438d, 1198d) );
        g.Add( new Point2D(406d, 1188d) );
        g.Add( new Point2D(377d, 1172d) );
        g.Add( new Point2D(351d, 1154d) );
        g.Add( new Point2D(324d, 1131d) );
        g.Add( new Point2D(306d, 1110d) );
        g.Add( new Point2D(296d, 1095d) );
        g.Add( new Point2D(283d, 1069d) );
        g.Add( new Point2D(277d, 1046d) );
        // (276, 1023) has the smallest x in this method.
        g.Add( new Point2D(276d, 1023d) );
        g.Add( new Point2D(280d, 996d) );
        g.Add( new Point2D(293d, 971d) );
        g.Add( new Point2D(307d, 945d) );
        g.Add( new Point2D(323d, 922d) );
        g.Add( new Point2D(342d, 902d) );
        g.Add( new Point2D(366d, 884d) );
        g.Add( new Point2D(395d, 870d) );
        g.Add( new Point2D(434d, 860d) );
        g.Add( new Point2D(461d, 854d) );
        g.Add( new Point2D(483d, 853d) );
        g.Add( new Point2D(507d, 859d) );
        g.Add( new Point2D(540d, 872d) );
        g.Add( new Point2D(572d, 887d) );
        g.Add( new Point2D(605d, 906d) );
        g.Add( new Point2D(633d, 926d) );
        g.Add( new Point2D(657d, 946d) );
        g.Add( new Point2D(681d, 970d) );
        g.Add( new Point2D(705d, 997d) );
        g.Add( new Point2D(724d, 1026d) );
        g.Add( new Point2D(745d, 1059d) );
        g.Add( new Point2D(759d, 1084d) );
        g.Add( new Point2D(770d, 1107d) );
        g.Add( new Point2D(777d, 1136d) );
        // (781, 1169) has the largest x in the method; x decreases from here through the remaining
        // points.
        g.Add( new Point2D(781d, 1169d) );
        g.Add( new Point2D(778d, 1208d) );
        g.Add( new Point2D(770d, 1243d) );
        g.Add( new Point2D(761d, 1274d) );
        g.Add( new Point2D(753d, 1300d) );
        g.Add( new Point2D(740d, 1324d) );
        g.Add( new Point2D(724d, 1347d) );
        g.Add( new Point2D(707d, 1366d) );
        g.Add( new Point2D(685d, 1384d) );
        g.Add( new Point2D(663d, 1399d) );
        g.Add( new Point2D(637d, 1411d) );
        g.Add( new Point2D(605d, 1421d) );
        g.Add( new Point2D(573d, 1429d) );
        g.Add( new Point2D(536d, 1435d) );
        // (504, 1437) has the largest y; the remaining five points lower y slightly, ending at
        // 1409.
        g.Add( new Point2D(504d, 1437d) );
        g.Add( new Point2D(465d, 1436d) );
        g.Add( new Point2D(436d, 1436d) );
        g.Add( new Point2D(405d, 1432d) );
        g.Add( new Point2D(378d, 1425d) );
        g.Add( new Point2D(346d, 1409d) );

        return g;
    }
    
    /// <summary>
    /// Returns 36 points from (412, 1410) to (613, 776), with x between 277 and 773 and y between
    /// 776 and 1530. It has about the same span as the longer sequences but far fewer points, so
    /// its steps are much longer.
    /// </summary>
    public List<Point2D> getGesture20001_5()
    {
        List<Point2D> g = new List<Point2D>();
        g.Add( new Point2D(412d, 1410d) );
        g.Add( new Point2D(438d, 1455d) );
        g.Add( new Point2D(482d, 1487d) );
        g.Add( new Point2D(535d, 1512d) );
        g.Add( new Point2D(587d, 1526d) );
        g.Add( new Point2D(641d, 1530d) );
        g.Add( new Point2D(689d, 1525d) );
        g.Add( new Point2D(726d, 1505d) );
        g.Add( new Point2D(755d, 1472d) );
        g.Add( new Point2D(770d, 1419d) );
        // (773, 1377) to (750, 1268) is dx 23 and dy 109, about 111.4 units.
        g.Add( new Point2D(773d, 1377d) );
        g.Add( new Point2D(750d, 1268d) );
        g.Add( new Point2D(708d, 1185d) );
        g.Add( new Point2D(661d, 1111d) );
        g.Add( new Point2D(609d, 1043d) );
        g.Add( new Point2D(557d, 988d) );
        g.Add( new Point2D(509d, 955d) );
        g.Add( new Point2D(462d, 935d) );
        g.Add( new Point2D(415d, 929d) );
        g.Add( new Point2D(367d, 937d) );
        g.Add( new Point2D(322d, 970d) );
        g.Add( new Point2D(285d, 1021d) );
        // (277, 1083) has the smallest x in this method.
        g.Add( new Point2D(277d, 1083d) );
        g.Add( new Point2D(297d, 1152d) );
        g.Add( new Point2D(355d, 1225d) );
        g.Add( new Point2D(431d, 1279d) );
        g.Add( new Point2D(499d, 1308d) );
        g.Add( new Point2D(564d, 1318d) );
        g.Add( new Point2D(618d, 1311d) );
        g.Add( new Point2D(660d, 1284d) );
        g.Add( new Point2D(692d, 1236d) );
        g.Add( new Point2D(708d, 1168d) );
        g.Add( new Point2D(711d, 1090d) );
        g.Add( new Point2D(692d, 991d) );
        // (692, 991) to (649, 876) is dx 43 and dy 115, about 122.8 units, the widest step in this
        // method.
        g.Add( new Point2D(649d, 876d) );
        g.Add( new Point2D(613d, 776d) );

        return g;
    }
    
    /// <summary>
    /// Returns 36 points, the same count as getGesture20001_5, from (172, 1512) to (518, 688). x
    /// ranges from 172 to 622 and y from 688 to 1544.
    /// </summary>
    public List<Point2D> getGesture20001_6()
    {
        List<Point2D> g = new List<Point2D>();
        // First step: (172, 1512) to (209, 1528) is dx 37 and dy 16, about 40.3 units. This start
        // point holds the smallest x in the method.
        g.Add( new Point2D(172d, 1512d) );
        g.Add( new Point2D(209d, 1528d) );
        g.Add( new Point2D(260d, 1538d) );
        g.Add( new Point2D(329d, 1544d) );
        g.Add( new Point2D(397d, 1543d) );
        g.Add( new Point2D(458d, 1533d) );
        g.Add( new Point2D(516d, 1518d) );
        g.Add( new Point2D(562d, 1492d) );
        g.Add( new Point2D(599d, 1457d) );
        g.Add( new Point2D(618d, 1414d) );
        // (622, 1360) has the largest x; the points that follow move back left to x = 253.
        g.Add( new Point2D(622d, 1360d) );
        g.Add( new Point2D(598d, 1293d) );
        g.Add( new Point2D(560d, 1227d) );
        g.Add( new Point2D(511d, 1164d) );
        g.Add( new Point2D(460d, 1121d) );
        g.Add( new Point2D(409d, 1086d) );
        g.Add( new Point2D(358d, 1066d) );
        g.Add( new Point2D(324d, 1061d) );
        g.Add( new Point2D(289d, 1068d) );
        g.Add( new Point2D(268d, 1085d) );
        g.Add( new Point2D(255d, 1113d) );
        // (253, 1146) is the smallest x reached after the opening points; x then rises toward 525.
        g.Add( new Point2D(253d, 1146d) );
        g.Add( new Point2D(266d, 1181d) );
        g.Add( new Point2D(285d, 1206d) );
        g.Add( new Point2D(311d, 1222d) );
        g.Add( new Point2D(340d, 1226d) );
        g.Add( new Point2D(380d, 1217d) );
        g.Add( new Point2D(415d, 1193d) );
        g.Add( new Point2D(459d, 1149d) );
        g.Add( new Point2D(487d, 1097d) );
        g.Add( new Point2D(508d, 1035d) );
        g.Add( new Point2D(520d, 967d) );
        g.Add( new Point2D(525d, 886d) );
        g.Add( new Point2D(525d, 801d) );
        g.Add( new Point2D(519d, 724d) );
        // The last step, (519, 724) to (518, 688), is about 36 units, almost straight along y.
        g.Add( new Point2D(518d, 688d) );

        return g;
    }
    
    /// <summary>
    /// Returns 34 points from (449, 1473) to (643, 789), with x between 443 and 698 and y between
    /// 789 and 1474. The blank line after the list is created has no effect on the result.
    /// </summary>
    public List<Point2D> getGesture20001_7()
    {
        List<Point2D> g = new List<Point2D>();

        // First step: (449, 1473) to (496, 1474) is dx 47 and dy 1, about 47 units.
        g.Add( new Point2D(449d, 1473d) );
        g.Add( new Point2D(496d, 1474d) );
        g.Add( new Point2D(535d, 1449d) );
        g.Add( new Point2D(581d, 1410d) );
        g.Add( new Point2D(620d, 1371d) );
        g.Add( new Point2D(652d, 1333d) );
        g.Add( new Point2D(676d, 1295d) );
        g.Add( new Point2D(691d, 1258d) );
        // x is 698 at both (698, 1215) and (698, 1163), the largest x in this method.
        g.Add( new Point2D(698d, 1215d) );
        g.Add( new Point2D(698d, 1163d) );
        g.Add( new Point2D(667d, 1106d) );
        g.Add( new Point2D(632d, 1062d) );
        g.Add( new Point2D(589d, 1023d) );
        g.Add( new Point2D(547d, 1003d) );
        g.Add( new Point2D(509d, 997d) );
        g.Add( new Point2D(477d, 1010d) );
        g.Add( new Point2D(453d, 1040d) );
        // (443, 1092) has the smallest x in the method, just below the starting x of 449.
        g.Add( new Point2D(443d, 1092d) );
        g.Add( new Point2D(452d, 1151d) );
        g.Add( new Point2D(475d, 1202d) );
        g.Add( new Point2D(509d, 1236d) );
        g.Add( new Point2D(549d, 1254d) );
        g.Add( new Point2D(588d, 1255d) );
        g.Add( new Point2D(618d, 1239d) );
        g.Add( new Point2D(641d, 1209d) );
        g.Add( new Point2D(657d, 1159d) );
        g.Add( new Point2D(663d, 1097d) );
        g.Add( new Point2D(659d, 1024d) );
        g.Add( new Point2D(652d, 950d) );
        g.Add( new Point2D(646d, 880d) );
        g.Add( new Point2D(644d, 837d) );
        g.Add( new Point2D(642d, 809d) );
        g.Add( new Point2D(643d, 794d) );
        // The last step, (643, 794) to (643, 789), is only 5 units, the shortest step in this
        // method.
        g.Add( new Point2D(643d, 789d) );

        return g;
    }
    
    /// <summary>
    /// Returns 40 points from (301, 1256) to (566, 652), with x between 301 and 648 and y between
    /// 652 and 1281.
    /// </summary>
    public List<Point2D> getGesture20001_8()
    {
        List<Point2D> g = new List<Point2D>();

        g.Add( new Point2D(301d, 1256d) );
        g.Add( new Point2D(310d, 1279d) );
        // y holds at 1281 for three points, (328, 1281) through (397, 1281), the largest y in the
        // method.
        g.Add( new Point2D(328d, 1281d) );
        g.Add( new Point2D(358d, 1281d) );
        g.Add( new Point2D(397d, 1281d) );
        g.Add( new Point2D(443d, 1272d) );
        g.Add( new Point2D(488d, 1264d) );
        g.Add( new Point2D(529d, 1255d) );
        g.Add( new Point2D(566d, 1241d) );
        g.Add( new Point2D(599d, 1216d) );
        g.Add( new Point2D(623d, 1184d) );
        // (648, 1100) has the largest x. The step from here to (608, 978) is dx 40 and dy 122,
        // about 128.4 units, the widest gap in this method.
        g.Add( new Point2D(648d, 1100d) );
        g.Add( new Point2D(608d, 978d) );
        g.Add( new Point2D(575d, 944d) );
        g.Add( new Point2D(542d, 926d) );
        g.Add( new Point2D(501d, 916d) );
        g.Add( new Point2D(464d, 914d) );
        g.Add( new Point2D(427d, 923d) );
        g.Add( new Point2D(397d, 940d) );
        g.Add( new Point2D(375d, 960d) );
        g.Add( new Point2D(362d, 985d) );
        g.Add( new Point2D(357d, 1009d) );
        g.Add( new Point2D(357d, 1034d) );
        g.Add( new Point2D(373d, 1056d) );
        g.Add( new Point2D(397d, 1068d) );
        g.Add( new Point2D(428d, 1067d) );
        g.Add( new Point2D(461d, 1055d) );
        g.Add( new Point2D(492d, 1039d) );
        g.Add( new Point2D(521d, 1013d) );
        g.Add( new Point2D(542d, 983d) );
        g.Add( new Point2D(559d, 942d) );
        g.Add( new Point2D(569d, 893d) );
        g.Add( new Point2D(574d, 846d) );
        // x stays at 575 for four points while y falls from 808 to 707.
        g.Add( new Point2D(575d, 808d) );
        g.Add( new Point2D(575d, 764d) );
        g.Add( new Point2D(575d, 739d) );
        g.Add( new Point2D(575d, 707d) );
        g.Add( new Point2D(570d, 678d) );
        g.Add( new Point2D(569d, 663d) );
        g.Add( new Point2D(566d, 652d) );

        return g;
    }
    
    /// <summary>
    /// Returns 42 points from (320, 1563) to (597, 527), with x between 264 and 711 and y between
    /// 527 and 1574.
    /// </summary>
    public List<Point2D> getGesture20001_9()
    {
        List<Point2D> g = new List<Point2D>();
        g.Add( new Point2D(320d, 1563d) );
        g.Add( new Point2D(362d, 1571d) );
        // (397, 1574) and (447, 1574) share the largest y in the method.
        g.Add( new Point2D(397d, 1574d) );
        g.Add( new Point2D(447d, 1574d) );
        g.Add( new Point2D(477d, 1570d) );
        g.Add( new Point2D(527d, 1560d) );
        g.Add( new Point2D(577d, 1543d) );
        g.Add( new Point2D(622d, 1519d) );
        g.Add( new Point2D(662d, 1488d) );
        g.Add( new Point2D(688d, 1452d) );
        g.Add( new Point2D(705d, 1412d) );
        // (711, 1362) has the largest x; x then decreases to 264.
        g.Add( new Point2D(711d, 1362d) );
        g.Add( new Point2D(704d, 1306d) );
        g.Add( new Point2D(684d, 1255d) );
        g.Add( new Point2D(650d, 1203d) );
        g.Add( new Point2D(610d, 1160d) );
        g.Add( new Point2D(561d, 1124d) );
        g.Add( new Point2D(504d, 1095d) );
        g.Add( new Point2D(447d, 1076d) );
        g.Add( new Point2D(396d, 1067d) );
        g.Add( new Point2D(351d, 1066d) );
        g.Add( new Point2D(316d, 1075d) );
        g.Add( new Point2D(289d, 1088d) );
        g.Add( new Point2D(271d, 1109d) );
        // (264, 1139) has the smallest x in the method.
        g.Add( new Point2D(264d, 1139d) );
        g.Add( new Point2D(271d, 1172d) );
        g.Add( new Point2D(294d, 1211d) );
        g.Add( new Point2D(327d, 1242d) );
        g.Add( new Point2D(368d, 1266d) );
        g.Add( new Point2D(411d, 1280d) );
        g.Add( new Point2D(453d, 1284d) );
        g.Add( new Point2D(493d, 1278d) );
        g.Add( new Point2D(529d, 1263d) );
        g.Add( new Point2D(560d, 1235d) );
        g.Add( new Point2D(589d, 1184d) );
        g.Add( new Point2D(608d, 1119d) );
        g.Add( new Point2D(617d, 1030d) );
        // Steps near the end exceed 100 units: (617, 1030) to (620, 921) is about 109.0, and (620,
        // 921) to (611, 813) is about 108.4.
        g.Add( new Point2D(620d, 921d) );
        g.Add( new Point2D(611d, 813d) );
        g.Add( new Point2D(603d, 710d) );
        g.Add( new Point2D(599d, 603d) );
        // (597, 527) has the smallest y found in any of the ten sequences.
        g.Add( new Point2D(597d, 527d) );

        return g;
    }
    
    /// <summary>
    /// Returns the shortest sequence, 28 points, from (426, 1609) to (505, 614). x ranges from 335
    /// to 565 and y from 614 to 1609.
    /// </summary>
    public List<Point2D> getGesture20001_10()
    {
        List<Point2D> g = new List<Point2D>();
        // The start point has the largest y of any of the ten sequences. The first step, to (465,
        // 1556), is dx 39 and dy 53, about 65.8 units.
        g.Add( new Point2D(426d, 1609d) );
        g.Add( new Point2D(465d, 1556d) );
        g.Add( new Point2D(490d, 1488d) );
        g.Add( new Point2D(517d, 1393d) );
        g.Add( new Point2D(536d, 1311d) );
        g.Add( new Point2D(541d, 1247d) );
        g.Add( new Point2D(533d, 1192d) );
        g.Add( new Point2D(515d, 1149d) );
        g.Add( new Point2D(485d, 1111d) );
        g.Add( new Point2D(446d, 1083d) );
        g.Add( new Point2D(408d, 1068d) );
        g.Add( new Point2D(374d, 1062d) );
        g.Add( new Point2D(352d, 1061d) );
        g.Add( new Point2D(340d, 1070d) );
        // (335, 1087) has the smallest x in the method; x rises again afterward.
        g.Add( new Point2D(335d, 1087d) );
        g.Add( new Point2D(343d, 1123d) );
        g.Add( new Point2D(371d, 1173d) );
        g.Add( new Point2D(399d, 1214d) );
        g.Add( new Point2D(426d, 1239d) );
        g.Add( new Point2D(447d, 1250d) );
        g.Add( new Point2D(469d, 1247d) );
        g.Add( new Point2D(502d, 1205d) );
        g.Add( new Point2D(542d, 1109d) );
        g.Add( new Point2D(565d, 994d) );
        // (565, 994) to (565, 865) keeps x fixed and drops y by 129, the widest step in this
        // method.
        g.Add( new Point2D(565d, 865d) );
        g.Add( new Point2D(541d, 741d) );
        g.Add( new Point2D(519d, 666d) );
        g.Add( new Point2D(505d, 614d) );

        // Like the other nine methods, this returns the list it just filled, so each caller owns
        // its result.
        return g;
    }
}
