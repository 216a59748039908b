/*
 * Supplies ten fixed point sequences. Each one comes from its own parameterless method, which
 * allocates a new List<Point2D>, appends hard-coded coordinate pairs in a set order and returns
 * the list. The methods share no state and need no call order. Each call yields a new list, so a
 * caller that edits, reorders or clears one result leaves every later call unaffected. Point order
 * is the order of the Add calls, and List<T> keeps insertion order, so a consumer walks the points
 * in the order they are listed. All coordinates are positive whole numbers written as double
 * literals.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SampleGestures
{
	/// <summary>
	/// Returns the longest sequence here, 97 points, starting at (552,1298) and ending at
	/// (113,1535); its points span x 113 to 742 and y 1010 to 1674.
	/// </summary>
	public List<Point2D> getGesture20002_1()
	{
        // A new list is built on every call and nothing is cached, so all 97 Add calls run each
        // time the method is invoked.
        List<Point2D> temp = new List<Point2D>();         
		// The d suffix makes each literal a double, so Point2D receives double arguments with no
		// integer-to-double conversion at the call site.
		temp.Add(new Point2D(552d,1298d));
		temp.Add(new Point2D(519d,1304d));
		temp.Add(new Point2D(504d,1303d));
		temp.Add(new Point2D(489d,1304d));
		temp.Add(new Point2D(467d,1304d));
		temp.Add(new Point2D(442d,1304d));
		temp.Add(new Point2D(415d,1301d));
		temp.Add(new Point2D(389d,1298d));
		temp.Add(new Point2D(365d,1295d));
		temp.Add(new Point2D(337d,1292d));
		temp.Add(new Point2D(312d,1289d));
		temp.Add(new Point2D(292d,1284d));
		temp.Add(new Point2D(276d,1280d));
		temp.Add(new Point2D(260d,1275d));
		temp.Add(new Point2D(248d,1268d));
		temp.Add(new Point2D(238d,1261d));
		temp.Add(new Point2D(230d,1252d));
		temp.Add(new Point2D(223d,1244d));
		temp.Add(new Point2D(218d,1236d));
		temp.Add(new Point2D(215d,1228d));
		temp.Add(new Point2D(213d,1221d));
		temp.Add(new Point2D(212d,1214d));
		temp.Add(new Point2D(212d,1208d));
		// Here x stays at 211 for four points while y drops by 8 each time (1200, 1192, 1184,
		// 1176), so consecutive points can share a coordinate and differ along only one axis.
		temp.Add(new Point2D(211d,1200d));
		temp.Add(new Point2D(211d,1192d));
		temp.Add(new Point2D(211d,1184d));
		temp.Add(new Point2D(211d,1176d));
		temp.Add(new Point2D(218d,1167d));
		temp.Add(new Point2D(223d,1155d));
		temp.Add(new Point2D(231d,1142d));
		temp.Add(new Point2D(241d,1127d));
		temp.Add(new Point2D(252d,1112d));
		temp.Add(new Point2D(264d,1098d));
		temp.Add(new Point2D(275d,1086d));
		temp.Add(new Point2D(288d,1075d));
		temp.Add(new Point2D(299d,1067d));
		temp.Add(new Point2D(311d,1059d));
		temp.Add(new Point2D(322d,1053d));
		temp.Add(new Point2D(333d,1046d));
		temp.Add(new Point2D(347d,1041d));
		temp.Add(new Point2D(360d,1036d));
		temp.Add(new Point2D(374d,1032d));
		temp.Add(new Point2D(386d,1030d));
		temp.Add(new Point2D(400d,1026d));
		temp.Add(new Point2D(415d,1022d));
		temp.Add(new Point2D(434d,1018d));
		temp.Add(new Point2D(451d,1014d));
		temp.Add(new Point2D(468d,1012d));
		temp.Add(new Point2D(485d,1011d));
		temp.Add(new Point2D(501d,1010d));
		temp.Add(new Point2D(516d,1010d));
		temp.Add(new Point2D(530d,1010d));
		temp.Add(new Point2D(543d,1013d));
		temp.Add(new Point2D(556d,1016d));
		temp.Add(new Point2D(568d,1020d));
		temp.Add(new Point2D(579d,1024d));
		temp.Add(new Point2D(589d,1029d));
		// Spacing between neighbours is uneven: steps above are near 10 to 15 units, while from
		// here they widen, e.g. (589,1029) to (609,1044) is a 20 by 15 step, 25 units long, and
		// later (360,1673) to (319,1666) moves 41 in x alone.
		temp.Add(new Point2D(609d,1044d));
		temp.Add(new Point2D(626d,1063d));
		temp.Add(new Point2D(644d,1082d));
		temp.Add(new Point2D(661d,1108d));
		temp.Add(new Point2D(678d,1137d));
		temp.Add(new Point2D(696d,1169d));
		temp.Add(new Point2D(711d,1204d));
		temp.Add(new Point2D(724d,1242d));
		temp.Add(new Point2D(732d,1279d));
		temp.Add(new Point2D(739d,1322d));
		temp.Add(new Point2D(742d,1350d));
		temp.Add(new Point2D(742d,1375d));
		temp.Add(new Point2D(737d,1400d));
		temp.Add(new Point2D(731d,1418d));
		temp.Add(new Point2D(722d,1439d));
		temp.Add(new Point2D(708d,1469d));
		temp.Add(new Point2D(691d,1497d));
		temp.Add(new Point2D(671d,1529d));
		temp.Add(new Point2D(654d,1549d));
		temp.Add(new Point2D(636d,1569d));
		temp.Add(new Point2D(619d,1584d));
		temp.Add(new Point2D(597d,1602d));
		temp.Add(new Point2D(573d,1620d));
		temp.Add(new Point2D(549d,1635d));
		temp.Add(new Point2D(523d,1646d));
		temp.Add(new Point2D(496d,1656d));
		temp.Add(new Point2D(464d,1665d));
		temp.Add(new Point2D(433d,1671d));
		temp.Add(new Point2D(399d,1674d));
		temp.Add(new Point2D(360d,1673d));
		temp.Add(new Point2D(319d,1666d));
		temp.Add(new Point2D(278d,1654d));
		temp.Add(new Point2D(243d,1639d));
		temp.Add(new Point2D(208d,1621d));
		temp.Add(new Point2D(178d,1602d));
		temp.Add(new Point2D(154d,1586d));
		temp.Add(new Point2D(138d,1573d));
		temp.Add(new Point2D(125d,1561d));
		temp.Add(new Point2D(116d,1545d));
		temp.Add(new Point2D(113d,1535d));

		// The method keeps no reference to the list it returns, so the caller may modify it
		// without affecting this class.
		return temp;
	}

	/// <summary>
	/// Returns 50 points from (337,1203) to (778,933), spanning x 337 to 824 and y 648 to 1418.
	/// </summary>
	public List<Point2D> getGesture20002_2()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(337d,1203d));
		temp.Add(new Point2D(340d,1216d));
		temp.Add(new Point2D(348d,1237d));
		temp.Add(new Point2D(377d,1282d));
		temp.Add(new Point2D(413d,1333d));
		temp.Add(new Point2D(452d,1371d));
		temp.Add(new Point2D(489d,1396d));
		temp.Add(new Point2D(526d,1411d));
		temp.Add(new Point2D(566d,1418d));
		temp.Add(new Point2D(607d,1418d));
		temp.Add(new Point2D(646d,1402d));
		temp.Add(new Point2D(686d,1373d));
		temp.Add(new Point2D(723d,1328d));
		temp.Add(new Point2D(756d,1271d));
		temp.Add(new Point2D(785d,1206d));
		temp.Add(new Point2D(804d,1142d));
		temp.Add(new Point2D(818d,1075d));
		temp.Add(new Point2D(823d,1009d));
		// At 824, x reaches its largest value in this sequence. After this point x falls back to
		// 358 and then rises again to 778 at the end.
		temp.Add(new Point2D(824d,945d));
		temp.Add(new Point2D(814d,887d));
		temp.Add(new Point2D(800d,831d));
		temp.Add(new Point2D(777d,777d));
		temp.Add(new Point2D(752d,733d));
		temp.Add(new Point2D(722d,697d));
		temp.Add(new Point2D(693d,673d));
		temp.Add(new Point2D(656d,658d));
		temp.Add(new Point2D(620d,650d));
		temp.Add(new Point2D(587d,648d));
		temp.Add(new Point2D(553d,654d));
		temp.Add(new Point2D(519d,665d));
		temp.Add(new Point2D(486d,686d));
		temp.Add(new Point2D(453d,712d));
		temp.Add(new Point2D(427d,744d));
		temp.Add(new Point2D(403d,776d));
		temp.Add(new Point2D(384d,805d));
		temp.Add(new Point2D(371d,831d));
		temp.Add(new Point2D(361d,852d));
		temp.Add(new Point2D(358d,872d));
		temp.Add(new Point2D(359d,891d));
		temp.Add(new Point2D(375d,909d));
		temp.Add(new Point2D(395d,923d));
		temp.Add(new Point2D(428d,932d));
		temp.Add(new Point2D(471d,936d));
		temp.Add(new Point2D(521d,936d));
		temp.Add(new Point2D(573d,933d));
		temp.Add(new Point2D(623d,927d));
		temp.Add(new Point2D(668d,925d));
		// The points just before the last one nearly hold y constant (925, 924, 924), so the tail
		// runs almost horizontally until the final rise to 933.
		temp.Add(new Point2D(708d,924d));
		temp.Add(new Point2D(742d,924d));
		temp.Add(new Point2D(778d,933d));

		return temp;
	}

	/// <summary>
	/// Returns 42 points from (223,1517) to (599,1262), spanning x 223 to 895 and y 885 to 1608.
	/// </summary>
	public List<Point2D> getGesture20002_3()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(223d,1517d));
		temp.Add(new Point2D(267d,1552d));
		temp.Add(new Point2D(312d,1572d));
		temp.Add(new Point2D(365d,1590d));
		temp.Add(new Point2D(423d,1602d));
		temp.Add(new Point2D(479d,1608d));
		temp.Add(new Point2D(536d,1607d));
		temp.Add(new Point2D(591d,1597d));
		temp.Add(new Point2D(649d,1578d));
		temp.Add(new Point2D(709d,1547d));
		temp.Add(new Point2D(765d,1502d));
		temp.Add(new Point2D(811d,1452d));
		temp.Add(new Point2D(848d,1392d));
		temp.Add(new Point2D(875d,1326d));
		temp.Add(new Point2D(890d,1256d));
		// x peaks at 895 here while y keeps falling from 1256 to 1173; y reaches its minimum of
		// 885 seven points later, at (556,885).
		temp.Add(new Point2D(895d,1173d));
		temp.Add(new Point2D(885d,1095d));
		temp.Add(new Point2D(858d,1030d));
		temp.Add(new Point2D(814d,973d));
		temp.Add(new Point2D(761d,933d));
		temp.Add(new Point2D(697d,904d));
		temp.Add(new Point2D(618d,888d));
		temp.Add(new Point2D(556d,885d));
		temp.Add(new Point2D(493d,896d));
		temp.Add(new Point2D(435d,910d));
		temp.Add(new Point2D(383d,928d));
		temp.Add(new Point2D(339d,952d));
		temp.Add(new Point2D(301d,976d));
		temp.Add(new Point2D(281d,1007d));
		temp.Add(new Point2D(267d,1041d));
		temp.Add(new Point2D(264d,1079d));
		temp.Add(new Point2D(273d,1119d));
		temp.Add(new Point2D(297d,1154d));
		temp.Add(new Point2D(334d,1187d));
		temp.Add(new Point2D(373d,1212d));
		temp.Add(new Point2D(415d,1228d));
		temp.Add(new Point2D(454d,1240d));
		temp.Add(new Point2D(491d,1247d));
		temp.Add(new Point2D(525d,1253d));
		temp.Add(new Point2D(554d,1258d));
		// The two final points share y = 1262, so the last step is purely horizontal and 19 units
		// long (580 to 599).
		temp.Add(new Point2D(580d,1262d));
		temp.Add(new Point2D(599d,1262d));

		return temp;
	}

	/// <summary>
	/// Returns 75 points from (766,882) to (339,1188), spanning x 339 to 959 and y 614 to 1357.
	/// </summary>
	public List<Point2D> getGesture20002_4()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(766d,882d));
		temp.Add(new Point2D(744d,913d));
		temp.Add(new Point2D(730d,927d));
		temp.Add(new Point2D(711d,938d));
		temp.Add(new Point2D(690d,949d));
		temp.Add(new Point2D(665d,959d));
		temp.Add(new Point2D(646d,966d));
		temp.Add(new Point2D(627d,971d));
		temp.Add(new Point2D(605d,973d));
		temp.Add(new Point2D(581d,972d));
		temp.Add(new Point2D(557d,967d));
		temp.Add(new Point2D(532d,960d));
		temp.Add(new Point2D(508d,954d));
		temp.Add(new Point2D(484d,942d));
		temp.Add(new Point2D(462d,929d));
		temp.Add(new Point2D(438d,918d));
		temp.Add(new Point2D(423d,904d));
		temp.Add(new Point2D(409d,892d));
		temp.Add(new Point2D(399d,876d));
		temp.Add(new Point2D(390d,854d));
		temp.Add(new Point2D(386d,831d));
		// From (386,831) to (386,802) x holds still while y drops 29, one of several single-axis
		// steps in this sequence.
		temp.Add(new Point2D(386d,802d));
		temp.Add(new Point2D(389d,775d));
		temp.Add(new Point2D(397d,751d));
		temp.Add(new Point2D(409d,725d));
		temp.Add(new Point2D(429d,701d));
		temp.Add(new Point2D(460d,673d));
		temp.Add(new Point2D(474d,655d));
		temp.Add(new Point2D(496d,639d));
		temp.Add(new Point2D(516d,628d));
		temp.Add(new Point2D(542d,620d));
		temp.Add(new Point2D(569d,616d));
		temp.Add(new Point2D(606d,614d));
		temp.Add(new Point2D(643d,619d));
		temp.Add(new Point2D(685d,628d));
		temp.Add(new Point2D(726d,640d));
		temp.Add(new Point2D(766d,654d));
		temp.Add(new Point2D(802d,673d));
		temp.Add(new Point2D(836d,688d));
		temp.Add(new Point2D(869d,707d));
		temp.Add(new Point2D(893d,726d));
		temp.Add(new Point2D(923d,770d));
		temp.Add(new Point2D(936d,803d));
		temp.Add(new Point2D(946d,839d));
		temp.Add(new Point2D(953d,880d));
		temp.Add(new Point2D(957d,922d));
		// x peaks at 959 on two points in a row, (959,961) and (959,1000), giving a vertical step
		// of 39 units.
		temp.Add(new Point2D(959d,961d));
		temp.Add(new Point2D(959d,1000d));
		temp.Add(new Point2D(951d,1041d));
		temp.Add(new Point2D(949d,1074d));
		temp.Add(new Point2D(939d,1113d));
		temp.Add(new Point2D(926d,1154d));
		temp.Add(new Point2D(913d,1186d));
		temp.Add(new Point2D(901d,1209d));
		temp.Add(new Point2D(890d,1229d));
		temp.Add(new Point2D(875d,1246d));
		temp.Add(new Point2D(854d,1263d));
		temp.Add(new Point2D(828d,1285d));
		temp.Add(new Point2D(797d,1307d));
		temp.Add(new Point2D(765d,1324d));
		temp.Add(new Point2D(740d,1337d));
		temp.Add(new Point2D(711d,1346d));
		temp.Add(new Point2D(669d,1352d));
		temp.Add(new Point2D(625d,1355d));
		temp.Add(new Point2D(590d,1357d));
		// y tops out at 1357 on two consecutive points, (590,1357) and (559,1357), giving a
		// horizontal step of 31.
		temp.Add(new Point2D(559d,1357d));
		temp.Add(new Point2D(526d,1349d));
		temp.Add(new Point2D(491d,1337d));
		temp.Add(new Point2D(454d,1317d));
		temp.Add(new Point2D(425d,1298d));
		temp.Add(new Point2D(395d,1272d));
		temp.Add(new Point2D(373d,1248d));
		temp.Add(new Point2D(352d,1221d));
		temp.Add(new Point2D(341d,1200d));
		temp.Add(new Point2D(339d,1188d));

		return temp;
	}

	/// <summary>
	/// Returns 31 points from (364,1314) to (791,1024), spanning x 283 to 811 and y 746 to 1362.
	/// </summary>
	public List<Point2D> getGesture20002_5()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(364d,1314d));
		temp.Add(new Point2D(415d,1341d));
		temp.Add(new Point2D(479d,1357d));
		temp.Add(new Point2D(549d,1362d));
		temp.Add(new Point2D(616d,1355d));
		temp.Add(new Point2D(679d,1339d));
		temp.Add(new Point2D(729d,1310d));
		temp.Add(new Point2D(770d,1271d));
		temp.Add(new Point2D(796d,1224d));
		temp.Add(new Point2D(811d,1162d));
		temp.Add(new Point2D(806d,1089d));
		temp.Add(new Point2D(788d,1027d));
		temp.Add(new Point2D(744d,945d));
		temp.Add(new Point2D(685d,871d));
		temp.Add(new Point2D(620d,819d));
		temp.Add(new Point2D(551d,776d));
		temp.Add(new Point2D(482d,753d));
		temp.Add(new Point2D(420d,746d));
		temp.Add(new Point2D(367d,751d));
		temp.Add(new Point2D(324d,769d));
		temp.Add(new Point2D(294d,803d));
		temp.Add(new Point2D(283d,846d));
		// The step from (283,846) to (302,943) is one of the largest in this sequence, at 19 in x
		// and 97 in y, or about 99 units. Gaps between neighbours therefore vary widely.
		temp.Add(new Point2D(302d,943d));
		temp.Add(new Point2D(326d,961d));
		temp.Add(new Point2D(375d,998d));
		temp.Add(new Point2D(439d,1025d));
		temp.Add(new Point2D(505d,1039d));
		temp.Add(new Point2D(573d,1040d));
		temp.Add(new Point2D(646d,1031d));
		temp.Add(new Point2D(719d,1026d));
		temp.Add(new Point2D(791d,1024d));

		return temp;
	}

	/// <summary>
	/// Returns 31 points, the same count as getGesture20002_5 but with different coordinates,
	/// running from (170,1637) to (337,1250) and spanning x 99 to 580 and y 966 to 1655.
	/// </summary>
	public List<Point2D> getGesture20002_6()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(170d,1637d));
		temp.Add(new Point2D(219d,1655d));
		temp.Add(new Point2D(259d,1652d));
		temp.Add(new Point2D(317d,1635d));
		temp.Add(new Point2D(379d,1606d));
		temp.Add(new Point2D(442d,1562d));
		temp.Add(new Point2D(491d,1513d));
		temp.Add(new Point2D(538d,1453d));
		temp.Add(new Point2D(564d,1385d));
		temp.Add(new Point2D(577d,1311d));
		temp.Add(new Point2D(580d,1243d));
		temp.Add(new Point2D(577d,1175d));
		temp.Add(new Point2D(564d,1117d));
		temp.Add(new Point2D(539d,1066d));
		temp.Add(new Point2D(512d,1026d));
		temp.Add(new Point2D(477d,997d));
		temp.Add(new Point2D(430d,977d));
		temp.Add(new Point2D(376d,966d));
		temp.Add(new Point2D(331d,967d));
		temp.Add(new Point2D(278d,984d));
		temp.Add(new Point2D(223d,1012d));
		temp.Add(new Point2D(184d,1038d));
		temp.Add(new Point2D(145d,1071d));
		temp.Add(new Point2D(123d,1096d));
		temp.Add(new Point2D(108d,1124d));
		// Two points share x = 99, (99,1146) and (99,1165), the smallest x in the sequence.
		temp.Add(new Point2D(99d,1146d));
		temp.Add(new Point2D(99d,1165d));
		temp.Add(new Point2D(102d,1182d));
		// Large jumps follow: (102,1182) to (186,1229), then on to (332,1250), which moves 146 in
		// x alone, before a final 5-unit step to (337,1250).
		temp.Add(new Point2D(186d,1229d));
		temp.Add(new Point2D(332d,1250d));
		temp.Add(new Point2D(337d,1250d));

		return temp;
	}

	/// <summary>
	/// Returns 29 points from (463,1369) to (573,1180), spanning x 380 to 731 and y 943 to 1383.
	/// </summary>
	public List<Point2D> getGesture20002_7()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(463d,1369d));
		temp.Add(new Point2D(489d,1380d));
		// (520,1383) and (567,1383) share the largest y, giving a flat 47-unit step.
		temp.Add(new Point2D(520d,1383d));
		temp.Add(new Point2D(567d,1383d));
		temp.Add(new Point2D(616d,1368d));
		temp.Add(new Point2D(658d,1347d));
		temp.Add(new Point2D(690d,1321d));
		temp.Add(new Point2D(714d,1285d));
		temp.Add(new Point2D(729d,1240d));
		temp.Add(new Point2D(731d,1184d));
		temp.Add(new Point2D(717d,1126d));
		temp.Add(new Point2D(693d,1073d));
		temp.Add(new Point2D(658d,1021d));
		temp.Add(new Point2D(624d,988d));
		temp.Add(new Point2D(582d,959d));
		temp.Add(new Point2D(543d,945d));
		temp.Add(new Point2D(503d,943d));
		temp.Add(new Point2D(465d,962d));
		temp.Add(new Point2D(430d,985d));
		temp.Add(new Point2D(403d,1008d));
		temp.Add(new Point2D(386d,1031d));
		temp.Add(new Point2D(380d,1051d));
		temp.Add(new Point2D(381d,1073d));
		temp.Add(new Point2D(404d,1097d));
		temp.Add(new Point2D(435d,1121d));
		temp.Add(new Point2D(483d,1149d));
		temp.Add(new Point2D(527d,1167d));
		temp.Add(new Point2D(567d,1179d));
		// The final step, (567,1179) to (573,1180), is just over 6 units long, much shorter than
		// the 47-unit step near the start.
		temp.Add(new Point2D(573d,1180d));

		return temp;
	}

	/// <summary>
	/// Returns 39 points from (291,1329) to (622,1021), spanning x 291 to 726 and y 861 to 1338.
	/// </summary>
	public List<Point2D> getGesture20002_8()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(291d,1329d));
		// Three consecutive points hold y at 1338 (x = 345, 390, 441), giving two horizontal steps
		// of 45 and 51.
		temp.Add(new Point2D(345d,1338d));
		temp.Add(new Point2D(390d,1338d));
		temp.Add(new Point2D(441d,1338d));
		temp.Add(new Point2D(494d,1331d));
		temp.Add(new Point2D(540d,1323d));
		temp.Add(new Point2D(585d,1313d));
		temp.Add(new Point2D(627d,1293d));
		temp.Add(new Point2D(661d,1271d));
		temp.Add(new Point2D(691d,1237d));
		temp.Add(new Point2D(711d,1189d));
		temp.Add(new Point2D(724d,1130d));
		temp.Add(new Point2D(726d,1083d));
		temp.Add(new Point2D(719d,1026d));
		temp.Add(new Point2D(704d,975d));
		temp.Add(new Point2D(684d,940d));
		temp.Add(new Point2D(657d,907d));
		temp.Add(new Point2D(625d,879d));
		temp.Add(new Point2D(589d,865d));
		temp.Add(new Point2D(547d,861d));
		temp.Add(new Point2D(504d,871d));
		temp.Add(new Point2D(463d,885d));
		temp.Add(new Point2D(425d,899d));
		temp.Add(new Point2D(396d,913d));
		temp.Add(new Point2D(374d,930d));
		temp.Add(new Point2D(357d,944d));
		temp.Add(new Point2D(345d,954d));
		// x reaches a local minimum of 342 here. After this point x rises again to 622 while y
		// climbs slowly from 960 to 1021.
		temp.Add(new Point2D(342d,960d));
		temp.Add(new Point2D(343d,965d));
		temp.Add(new Point2D(363d,972d));
		temp.Add(new Point2D(394d,977d));
		temp.Add(new Point2D(436d,984d));
		temp.Add(new Point2D(477d,990d));
		temp.Add(new Point2D(515d,1000d));
		temp.Add(new Point2D(549d,1008d));
		temp.Add(new Point2D(577d,1014d));
		temp.Add(new Point2D(600d,1018d));
		temp.Add(new Point2D(615d,1020d));
		temp.Add(new Point2D(622d,1021d));


		return temp;
	}

	/// <summary>
	/// Returns 46 points from (217,1343) to (615,1113), spanning x 149 to 743 and y 745 to 1392.
	/// </summary>
	public List<Point2D> getGesture20002_9()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(217d,1343d));
		temp.Add(new Point2D(259d,1367d));
		temp.Add(new Point2D(295d,1378d));
		temp.Add(new Point2D(342d,1387d));
		// (391,1392) and (440,1392) share the largest y of this sequence.
		temp.Add(new Point2D(391d,1392d));
		temp.Add(new Point2D(440d,1392d));
		temp.Add(new Point2D(489d,1387d));
		temp.Add(new Point2D(533d,1377d));
		temp.Add(new Point2D(579d,1361d));
		temp.Add(new Point2D(618d,1341d));
		temp.Add(new Point2D(654d,1316d));
		temp.Add(new Point2D(685d,1287d));
		temp.Add(new Point2D(710d,1252d));
		temp.Add(new Point2D(729d,1207d));
		temp.Add(new Point2D(740d,1157d));
		temp.Add(new Point2D(743d,1098d));
		temp.Add(new Point2D(735d,1041d));
		temp.Add(new Point2D(719d,982d));
		temp.Add(new Point2D(694d,923d));
		temp.Add(new Point2D(664d,871d));
		temp.Add(new Point2D(629d,827d));
		temp.Add(new Point2D(589d,791d));
		temp.Add(new Point2D(548d,766d));
		temp.Add(new Point2D(505d,750d));
		temp.Add(new Point2D(462d,745d));
		temp.Add(new Point2D(420d,750d));
		temp.Add(new Point2D(375d,765d));
		temp.Add(new Point2D(336d,788d));
		temp.Add(new Point2D(302d,813d));
		temp.Add(new Point2D(271d,841d));
		temp.Add(new Point2D(240d,872d));
		temp.Add(new Point2D(212d,903d));
		temp.Add(new Point2D(190d,930d));
		temp.Add(new Point2D(173d,955d));
		temp.Add(new Point2D(160d,976d));
		temp.Add(new Point2D(151d,995d));
		// x bottoms out at 149 on two consecutive points, (149,1012) and (149,1027).
		temp.Add(new Point2D(149d,1012d));
		temp.Add(new Point2D(149d,1027d));
		temp.Add(new Point2D(166d,1043d));
		temp.Add(new Point2D(196d,1058d));
		temp.Add(new Point2D(247d,1072d));
		temp.Add(new Point2D(312d,1084d));
		temp.Add(new Point2D(389d,1093d));
		// Late steps grow long: (389,1093) to (483,1103) covers 94 in x. A short step of about 37
		// units, from (578,1111) to (615,1113), then closes the list.
		temp.Add(new Point2D(483d,1103d));
		temp.Add(new Point2D(578d,1111d));
		temp.Add(new Point2D(615d,1113d));

		return temp;
	}

	/// <summary>
	/// Returns the shortest sequence here, 22 points, from (314,1583) to (672,1157), spanning x 257
	/// to 672 and y 932 to 1583.
	/// </summary>
	public List<Point2D> getGesture20002_10()
	{
        List<Point2D> temp = new List<Point2D>();         
		temp.Add(new Point2D(314d,1583d));
		temp.Add(new Point2D(379d,1543d));
		temp.Add(new Point2D(451d,1483d));
		temp.Add(new Point2D(519d,1419d));
		temp.Add(new Point2D(565d,1371d));
		temp.Add(new Point2D(596d,1326d));
		temp.Add(new Point2D(618d,1264d));
		// x reaches 625 here before the path swings back toward 257; the final point at 672 is the
		// only one further right.
		temp.Add(new Point2D(625d,1185d));
		temp.Add(new Point2D(607d,1107d));
		temp.Add(new Point2D(572d,1038d));
		temp.Add(new Point2D(515d,981d));
		temp.Add(new Point2D(435d,943d));
		temp.Add(new Point2D(368d,932d));
		temp.Add(new Point2D(313d,937d));
		temp.Add(new Point2D(276d,950d));
		temp.Add(new Point2D(258d,966d));
		temp.Add(new Point2D(257d,992d));
		temp.Add(new Point2D(294d,1037d));
		// The step from (294,1037) to (401,1088) is about 118 units long, so neighbouring points
		// here lie much further apart than in getGesture20002_1.
		temp.Add(new Point2D(401d,1088d));
		temp.Add(new Point2D(536d,1114d));
		temp.Add(new Point2D(628d,1141d));
		temp.Add(new Point2D(672d,1157d));

		// Like every method here, this one returns a non-null, non-empty list; this one holds
		// exactly 22 points.
		return temp;
	}
}
