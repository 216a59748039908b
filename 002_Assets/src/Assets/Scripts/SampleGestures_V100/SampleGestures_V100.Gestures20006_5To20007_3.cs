/*
 * Supplies fixed sample strokes as lists of two-dimensional points, one method per stroke, each
 * returning the same hard-coded sequence every time it is called. Each method builds a new
 * List<Point2D>, appends whole-number double coordinate pairs in recorded order, and returns it,
 * so list order is the drawing order of the stroke. The methods share no fields and read no state,
 * so they can be called in any order, any number of times, and a caller may change a returned list
 * or its points without affecting later calls. Point counts differ per stroke, from 31 to 120.
 */
using UnityEngine;
using System.Collections.Generic;

#region SampleGestures_V100
public partial class SampleGestures_V100
{
	#region getGesture20006_5
	/// <summary>
	/// Returns a 56-point stroke spanning x 168 to 893 and y 648 to 1376, a box 725 wide and 728
	/// tall. Apart from a short wobble at the start, x keeps rising while y climbs to a high point,
	/// falls back, climbs again and falls, giving two maxima of y with a minimum between them.
	/// </summary>
	public List<Point2D> getGesture20006_5()
	{
		// The list is created on every call, so the caller owns it outright; there is no cached
		// copy that a mutation could corrupt for other callers.
		List<Point2D> listPoints = new List<Point2D>();
		// The stroke begins at 182,686; x then drops for a few samples before it starts to
		// increase, so x is not monotonic at the very start.
		listPoints.Add(new Point2D((double)182.000000, (double)686.000000));
		listPoints.Add(new Point2D((double)173.000000, (double)702.000000));
		listPoints.Add(new Point2D((double)171.000000, (double)709.000000));
		listPoints.Add(new Point2D((double)169.000000, (double)712.000000));
		listPoints.Add(new Point2D((double)170.000000, (double)714.000000));
		// 168 is the smallest x of the stroke; the previous sample is 170,714, so y stays at 714
		// while x steps back by 2.
		listPoints.Add(new Point2D((double)168.000000, (double)714.000000));
		listPoints.Add(new Point2D((double)169.000000, (double)717.000000));
		// Three samples in a row keep x at 169 while y goes 717, 721, 732, a short vertical run
		// before the long rise.
		listPoints.Add(new Point2D((double)169.000000, (double)721.000000));
		listPoints.Add(new Point2D((double)169.000000, (double)732.000000));
		listPoints.Add(new Point2D((double)178.000000, (double)760.000000));
		listPoints.Add(new Point2D((double)195.000000, (double)811.000000));
		listPoints.Add(new Point2D((double)217.000000, (double)880.000000));
		listPoints.Add(new Point2D((double)237.000000, (double)978.000000));
		listPoints.Add(new Point2D((double)281.000000, (double)1068.000000));
		listPoints.Add(new Point2D((double)312.000000, (double)1128.000000));
		listPoints.Add(new Point2D((double)345.000000, (double)1199.000000));
		listPoints.Add(new Point2D((double)376.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)399.000000, (double)1309.000000));
		listPoints.Add(new Point2D((double)414.000000, (double)1339.000000));
		listPoints.Add(new Point2D((double)429.000000, (double)1367.000000));
		// y peaks here and on the next two samples: 1374, 1376, 1376, at x 433 to 440, the first
		// maximum of the stroke.
		listPoints.Add(new Point2D((double)433.000000, (double)1374.000000));
		listPoints.Add(new Point2D((double)436.000000, (double)1376.000000));
		listPoints.Add(new Point2D((double)440.000000, (double)1376.000000));
		listPoints.Add(new Point2D((double)444.000000, (double)1374.000000));
		// From here y falls steadily, by 12 to 69 units per sample, down toward the minimum
		// between the two peaks.
		listPoints.Add(new Point2D((double)450.000000, (double)1362.000000));
		listPoints.Add(new Point2D((double)458.000000, (double)1339.000000));
		listPoints.Add(new Point2D((double)472.000000, (double)1297.000000));
		listPoints.Add(new Point2D((double)486.000000, (double)1242.000000));
		listPoints.Add(new Point2D((double)499.000000, (double)1176.000000));
		listPoints.Add(new Point2D((double)514.000000, (double)1110.000000));
		listPoints.Add(new Point2D((double)533.000000, (double)1043.000000));
		listPoints.Add(new Point2D((double)548.000000, (double)974.000000));
		listPoints.Add(new Point2D((double)560.000000, (double)907.000000));
		listPoints.Add(new Point2D((double)571.000000, (double)850.000000));
		listPoints.Add(new Point2D((double)574.000000, (double)827.000000));
		// Consecutive samples are not evenly spaced: the step from 574,818 to the next point
		// 631,759 is about 82 units (dx 57, dy -59, sqrt(6730)), while the step just before, from
		// 574,827 to 574,818, is 9.
		listPoints.Add(new Point2D((double)574.000000, (double)818.000000));
		// 759 is the low point of y between the two peaks; after it y rises again by up to 110
		// units per sample.
		listPoints.Add(new Point2D((double)631.000000, (double)759.000000));
		listPoints.Add(new Point2D((double)646.000000, (double)832.000000));
		listPoints.Add(new Point2D((double)664.000000, (double)931.000000));
		listPoints.Add(new Point2D((double)681.000000, (double)1041.000000));
		listPoints.Add(new Point2D((double)699.000000, (double)1151.000000));
		listPoints.Add(new Point2D((double)716.000000, (double)1235.000000));
		listPoints.Add(new Point2D((double)733.000000, (double)1296.000000));
		listPoints.Add(new Point2D((double)750.000000, (double)1341.000000));
		listPoints.Add(new Point2D((double)757.000000, (double)1353.000000));
		// Second maximum of y, 1360 at x 764, slightly below the first peak of 1376.
		listPoints.Add(new Point2D((double)764.000000, (double)1360.000000));
		listPoints.Add(new Point2D((double)776.000000, (double)1353.000000));
		listPoints.Add(new Point2D((double)796.000000, (double)1323.000000));
		listPoints.Add(new Point2D((double)817.000000, (double)1256.000000));
		listPoints.Add(new Point2D((double)832.000000, (double)1168.000000));
		listPoints.Add(new Point2D((double)842.000000, (double)1070.000000));
		listPoints.Add(new Point2D((double)853.000000, (double)973.000000));
		listPoints.Add(new Point2D((double)869.000000, (double)880.000000));
		listPoints.Add(new Point2D((double)882.000000, (double)784.000000));
		listPoints.Add(new Point2D((double)890.000000, (double)700.000000));
		// The final point also has the smallest y, 648, so it fixes the bottom edge of the
		// bounding box on the y axis.
		listPoints.Add(new Point2D((double)893.000000, (double)648.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_6
	/// <summary>
	/// Returns a 44-point stroke with x never decreasing, from 130 to 905, and y between 782 and
	/// 1404. y rises to 1370, dips to 1116, rises to 1404 and then falls to 852, so it has two
	/// maxima like the stroke above but a much shallower dip between them.
	/// </summary>
	public List<Point2D> getGesture20006_6()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// The first two samples share x 130 while y moves from 782 to 824, so the stroke starts
		// with a vertical step.
		listPoints.Add(new Point2D((double)130.000000, (double)782.000000));
		listPoints.Add(new Point2D((double)130.000000, (double)824.000000));
		listPoints.Add(new Point2D((double)132.000000, (double)861.000000));
		listPoints.Add(new Point2D((double)143.000000, (double)893.000000));
		listPoints.Add(new Point2D((double)154.000000, (double)929.000000));
		listPoints.Add(new Point2D((double)165.000000, (double)962.000000));
		listPoints.Add(new Point2D((double)177.000000, (double)991.000000));
		listPoints.Add(new Point2D((double)192.000000, (double)1016.000000));
		listPoints.Add(new Point2D((double)205.000000, (double)1042.000000));
		listPoints.Add(new Point2D((double)217.000000, (double)1071.000000));
		listPoints.Add(new Point2D((double)224.000000, (double)1093.000000));
		listPoints.Add(new Point2D((double)234.000000, (double)1126.000000));
		listPoints.Add(new Point2D((double)251.000000, (double)1167.000000));
		listPoints.Add(new Point2D((double)273.000000, (double)1211.000000));
		listPoints.Add(new Point2D((double)297.000000, (double)1265.000000));
		listPoints.Add(new Point2D((double)323.000000, (double)1306.000000));
		listPoints.Add(new Point2D((double)345.000000, (double)1337.000000));
		listPoints.Add(new Point2D((double)368.000000, (double)1356.000000));
		listPoints.Add(new Point2D((double)392.000000, (double)1367.000000));
		// First maximum of y, 1370 at x 413; the samples on either side are 1367 and 1355.
		listPoints.Add(new Point2D((double)413.000000, (double)1370.000000));
		listPoints.Add(new Point2D((double)437.000000, (double)1355.000000));
		listPoints.Add(new Point2D((double)464.000000, (double)1316.000000));
		listPoints.Add(new Point2D((double)482.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)494.000000, (double)1215.000000));
		listPoints.Add(new Point2D((double)500.000000, (double)1172.000000));
		listPoints.Add(new Point2D((double)506.000000, (double)1140.000000));
		listPoints.Add(new Point2D((double)510.000000, (double)1124.000000));
		// Low point of the middle dip, y 1116 at x 514, only about 250 below the first peak, while
		// the outer ends lie far lower at 782 and 852.
		listPoints.Add(new Point2D((double)514.000000, (double)1116.000000));
		listPoints.Add(new Point2D((double)525.000000, (double)1118.000000));
		listPoints.Add(new Point2D((double)544.000000, (double)1144.000000));
		listPoints.Add(new Point2D((double)567.000000, (double)1203.000000));
		listPoints.Add(new Point2D((double)600.000000, (double)1275.000000));
		listPoints.Add(new Point2D((double)625.000000, (double)1334.000000));
		listPoints.Add(new Point2D((double)649.000000, (double)1368.000000));
		listPoints.Add(new Point2D((double)671.000000, (double)1392.000000));
		listPoints.Add(new Point2D((double)687.000000, (double)1403.000000));
		// Largest y of the stroke, 1404 at x 707; the previous sample is 1403, so the peak is flat
		// across two points.
		listPoints.Add(new Point2D((double)707.000000, (double)1404.000000));
		listPoints.Add(new Point2D((double)731.000000, (double)1392.000000));
		listPoints.Add(new Point2D((double)761.000000, (double)1350.000000));
		listPoints.Add(new Point2D((double)797.000000, (double)1267.000000));
		listPoints.Add(new Point2D((double)825.000000, (double)1176.000000));
		listPoints.Add(new Point2D((double)846.000000, (double)1063.000000));
		listPoints.Add(new Point2D((double)877.000000, (double)951.000000));
		// End point; its x of 905 is the largest in the stroke and sets the right edge of the
		// bounding box.
		listPoints.Add(new Point2D((double)905.000000, (double)852.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_7
	/// <summary>
	/// Returns a 48-point stroke from 313,867 to 806,1013 with x never decreasing and y between 867
	/// and 1317. y climbs to 1305, drops to 915, climbs to 1317 and drops again; the samples are
	/// dense near the second peak and sparse elsewhere.
	/// </summary>
	public List<Point2D> getGesture20006_7()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start point; 867 is the smallest y in the stroke and 313 the smallest x.
		listPoints.Add(new Point2D((double)313.000000, (double)867.000000));
		listPoints.Add(new Point2D((double)316.000000, (double)896.000000));
		listPoints.Add(new Point2D((double)333.000000, (double)946.000000));
		listPoints.Add(new Point2D((double)368.000000, (double)1028.000000));
		listPoints.Add(new Point2D((double)417.000000, (double)1130.000000));
		listPoints.Add(new Point2D((double)469.000000, (double)1220.000000));
		listPoints.Add(new Point2D((double)501.000000, (double)1271.000000));
		listPoints.Add(new Point2D((double)527.000000, (double)1297.000000));
		// First maximum of y, 1305 at x 544; the next sample already falls to 1291.
		listPoints.Add(new Point2D((double)544.000000, (double)1305.000000));
		listPoints.Add(new Point2D((double)557.000000, (double)1291.000000));
		listPoints.Add(new Point2D((double)570.000000, (double)1244.000000));
		listPoints.Add(new Point2D((double)576.000000, (double)1181.000000));
		listPoints.Add(new Point2D((double)578.000000, (double)1110.000000));
		// x stays at 578 for five samples (from the one above through 923) while y drops from 1110
		// to 923, a vertical stretch where x carries no change.
		listPoints.Add(new Point2D((double)578.000000, (double)1053.000000));
		listPoints.Add(new Point2D((double)578.000000, (double)1002.000000));
		listPoints.Add(new Point2D((double)578.000000, (double)959.000000));
		listPoints.Add(new Point2D((double)578.000000, (double)923.000000));
		// Low point of the middle dip, y 915 at x 583; the next step jumps 25 in x and 41 in y.
		listPoints.Add(new Point2D((double)583.000000, (double)915.000000));
		listPoints.Add(new Point2D((double)608.000000, (double)956.000000));
		listPoints.Add(new Point2D((double)629.000000, (double)1001.000000));
		listPoints.Add(new Point2D((double)654.000000, (double)1065.000000));
		listPoints.Add(new Point2D((double)683.000000, (double)1139.000000));
		listPoints.Add(new Point2D((double)702.000000, (double)1195.000000));
		listPoints.Add(new Point2D((double)716.000000, (double)1234.000000));
		listPoints.Add(new Point2D((double)728.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)738.000000, (double)1282.000000));
		listPoints.Add(new Point2D((double)744.000000, (double)1293.000000));
		// From here the samples move by only 1 to 3 units per axis, for example 753,1314 to
		// 754,1315 to 754,1316, far denser than the 20 to 100 unit steps on the rising side.
		listPoints.Add(new Point2D((double)747.000000, (double)1300.000000));
		listPoints.Add(new Point2D((double)749.000000, (double)1306.000000));
		listPoints.Add(new Point2D((double)751.000000, (double)1309.000000));
		listPoints.Add(new Point2D((double)752.000000, (double)1312.000000));
		listPoints.Add(new Point2D((double)753.000000, (double)1314.000000));
		listPoints.Add(new Point2D((double)754.000000, (double)1315.000000));
		listPoints.Add(new Point2D((double)754.000000, (double)1316.000000));
		// Largest y of the stroke, 1317 at x 755; the next sample turns back down to 1314.
		listPoints.Add(new Point2D((double)755.000000, (double)1317.000000));
		listPoints.Add(new Point2D((double)756.000000, (double)1314.000000));
		listPoints.Add(new Point2D((double)757.000000, (double)1301.000000));
		listPoints.Add(new Point2D((double)762.000000, (double)1281.000000));
		listPoints.Add(new Point2D((double)766.000000, (double)1251.000000));
		listPoints.Add(new Point2D((double)771.000000, (double)1220.000000));
		listPoints.Add(new Point2D((double)776.000000, (double)1186.000000));
		listPoints.Add(new Point2D((double)780.000000, (double)1153.000000));
		listPoints.Add(new Point2D((double)785.000000, (double)1119.000000));
		listPoints.Add(new Point2D((double)789.000000, (double)1087.000000));
		listPoints.Add(new Point2D((double)796.000000, (double)1065.000000));
		listPoints.Add(new Point2D((double)802.000000, (double)1046.000000));
		listPoints.Add(new Point2D((double)805.000000, (double)1027.000000));
		// End point 806,1013; 806 is the largest x, so the bounding box is 493 wide and 450 tall.
		listPoints.Add(new Point2D((double)806.000000, (double)1013.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_8
	/// <summary>
	/// Returns a 44-point stroke with x from 257 to 784 and y from 633 to 1238. y rises from the
	/// start to 1192, falls to 883, rises to 1238 and then falls to 769, so again two maxima with a
	/// minimum between them.
	/// </summary>
	public List<Point2D> getGesture20006_8()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// The stroke starts at 264,633 and x decreases for the next two samples, reaching 257,
		// before it starts to grow.
		listPoints.Add(new Point2D((double)264.000000, (double)633.000000));
		listPoints.Add(new Point2D((double)258.000000, (double)663.000000));
		listPoints.Add(new Point2D((double)257.000000, (double)700.000000));
		// x stays at 257 for this sample and the one before it, while y jumps by 55, from 700 to
		// 755.
		listPoints.Add(new Point2D((double)257.000000, (double)755.000000));
		listPoints.Add(new Point2D((double)261.000000, (double)818.000000));
		listPoints.Add(new Point2D((double)274.000000, (double)899.000000));
		listPoints.Add(new Point2D((double)291.000000, (double)986.000000));
		listPoints.Add(new Point2D((double)311.000000, (double)1058.000000));
		listPoints.Add(new Point2D((double)329.000000, (double)1115.000000));
		listPoints.Add(new Point2D((double)345.000000, (double)1150.000000));
		listPoints.Add(new Point2D((double)360.000000, (double)1175.000000));
		listPoints.Add(new Point2D((double)374.000000, (double)1190.000000));
		// First maximum of y, 1192 at x 388, reached after y gains between 2 and 87 per sample.
		listPoints.Add(new Point2D((double)388.000000, (double)1192.000000));
		listPoints.Add(new Point2D((double)405.000000, (double)1179.000000));
		listPoints.Add(new Point2D((double)428.000000, (double)1145.000000));
		listPoints.Add(new Point2D((double)449.000000, (double)1094.000000));
		listPoints.Add(new Point2D((double)468.000000, (double)1034.000000));
		listPoints.Add(new Point2D((double)483.000000, (double)980.000000));
		listPoints.Add(new Point2D((double)494.000000, (double)943.000000));
		listPoints.Add(new Point2D((double)504.000000, (double)912.000000));
		listPoints.Add(new Point2D((double)511.000000, (double)892.000000));
		// Middle minimum of y, 883 at x 515; the very next sample already rises to 888.
		listPoints.Add(new Point2D((double)515.000000, (double)883.000000));
		listPoints.Add(new Point2D((double)518.000000, (double)888.000000));
		listPoints.Add(new Point2D((double)525.000000, (double)910.000000));
		listPoints.Add(new Point2D((double)532.000000, (double)956.000000));
		listPoints.Add(new Point2D((double)541.000000, (double)1019.000000));
		listPoints.Add(new Point2D((double)550.000000, (double)1087.000000));
		listPoints.Add(new Point2D((double)561.000000, (double)1147.000000));
		listPoints.Add(new Point2D((double)573.000000, (double)1194.000000));
		listPoints.Add(new Point2D((double)586.000000, (double)1218.000000));
		listPoints.Add(new Point2D((double)600.000000, (double)1232.000000));
		// Largest y of the stroke, 1238 at x 617; the samples on both sides are lower, 1232 and
		// 1231.
		listPoints.Add(new Point2D((double)617.000000, (double)1238.000000));
		listPoints.Add(new Point2D((double)640.000000, (double)1231.000000));
		listPoints.Add(new Point2D((double)668.000000, (double)1205.000000));
		listPoints.Add(new Point2D((double)698.000000, (double)1155.000000));
		listPoints.Add(new Point2D((double)720.000000, (double)1098.000000));
		listPoints.Add(new Point2D((double)737.000000, (double)1038.000000));
		listPoints.Add(new Point2D((double)748.000000, (double)986.000000));
		listPoints.Add(new Point2D((double)755.000000, (double)939.000000));
		listPoints.Add(new Point2D((double)761.000000, (double)890.000000));
		listPoints.Add(new Point2D((double)765.000000, (double)863.000000));
		listPoints.Add(new Point2D((double)771.000000, (double)818.000000));
		listPoints.Add(new Point2D((double)777.000000, (double)796.000000));
		// End point 784,769, the largest x; y at the end stays above the start y of 633, which is
		// the smallest y in the stroke.
		listPoints.Add(new Point2D((double)784.000000, (double)769.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_9
	/// <summary>
	/// Returns a 54-point stroke with x from 217 to 941 and y from 857 to 1544. Its shape follows
	/// the same rise, dip, rise and fall of y as the other strokes here, with the second maximum 67
	/// higher than the first.
	/// </summary>
	public List<Point2D> getGesture20006_9()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start 225,966; x drops to 217 on the next sample before rising, so 217 is the minimum x.
		listPoints.Add(new Point2D((double)225.000000, (double)966.000000));
		listPoints.Add(new Point2D((double)217.000000, (double)1003.000000));
		listPoints.Add(new Point2D((double)224.000000, (double)1039.000000));
		listPoints.Add(new Point2D((double)236.000000, (double)1093.000000));
		listPoints.Add(new Point2D((double)255.000000, (double)1157.000000));
		listPoints.Add(new Point2D((double)281.000000, (double)1230.000000));
		listPoints.Add(new Point2D((double)308.000000, (double)1300.000000));
		listPoints.Add(new Point2D((double)335.000000, (double)1360.000000));
		listPoints.Add(new Point2D((double)358.000000, (double)1410.000000));
		listPoints.Add(new Point2D((double)379.000000, (double)1444.000000));
		listPoints.Add(new Point2D((double)395.000000, (double)1465.000000));
		listPoints.Add(new Point2D((double)406.000000, (double)1474.000000));
		// First maximum of y, 1477 at x 414; after it y falls by up to 70 per sample while x gains
		// only 1 to 8.
		listPoints.Add(new Point2D((double)414.000000, (double)1477.000000));
		listPoints.Add(new Point2D((double)423.000000, (double)1476.000000));
		listPoints.Add(new Point2D((double)430.000000, (double)1458.000000));
		listPoints.Add(new Point2D((double)438.000000, (double)1424.000000));
		listPoints.Add(new Point2D((double)444.000000, (double)1380.000000));
		listPoints.Add(new Point2D((double)448.000000, (double)1322.000000));
		listPoints.Add(new Point2D((double)450.000000, (double)1257.000000));
		listPoints.Add(new Point2D((double)452.000000, (double)1187.000000));
		listPoints.Add(new Point2D((double)453.000000, (double)1118.000000));
		listPoints.Add(new Point2D((double)454.000000, (double)1049.000000));
		// x goes 453, 454, 454, 455 over four samples while y falls by 168, a nearly vertical
		// descent.
		listPoints.Add(new Point2D((double)454.000000, (double)993.000000));
		listPoints.Add(new Point2D((double)455.000000, (double)950.000000));
		listPoints.Add(new Point2D((double)457.000000, (double)922.000000));
		listPoints.Add(new Point2D((double)460.000000, (double)905.000000));
		listPoints.Add(new Point2D((double)461.000000, (double)895.000000));
		// Middle minimum of y, 893 at x 462; the next sample climbs 15 back to 908.
		listPoints.Add(new Point2D((double)462.000000, (double)893.000000));
		listPoints.Add(new Point2D((double)469.000000, (double)908.000000));
		listPoints.Add(new Point2D((double)482.000000, (double)939.000000));
		listPoints.Add(new Point2D((double)510.000000, (double)1020.000000));
		listPoints.Add(new Point2D((double)542.000000, (double)1108.000000));
		listPoints.Add(new Point2D((double)564.000000, (double)1173.000000));
		listPoints.Add(new Point2D((double)589.000000, (double)1248.000000));
		listPoints.Add(new Point2D((double)616.000000, (double)1323.000000));
		listPoints.Add(new Point2D((double)640.000000, (double)1390.000000));
		listPoints.Add(new Point2D((double)664.000000, (double)1449.000000));
		listPoints.Add(new Point2D((double)680.000000, (double)1487.000000));
		listPoints.Add(new Point2D((double)694.000000, (double)1515.000000));
		listPoints.Add(new Point2D((double)704.000000, (double)1533.000000));
		listPoints.Add(new Point2D((double)713.000000, (double)1542.000000));
		// Largest y of the stroke, 1544 at x 725.
		listPoints.Add(new Point2D((double)725.000000, (double)1544.000000));
		listPoints.Add(new Point2D((double)736.000000, (double)1539.000000));
		listPoints.Add(new Point2D((double)749.000000, (double)1519.000000));
		listPoints.Add(new Point2D((double)764.000000, (double)1481.000000));
		listPoints.Add(new Point2D((double)781.000000, (double)1426.000000));
		listPoints.Add(new Point2D((double)797.000000, (double)1350.000000));
		listPoints.Add(new Point2D((double)816.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)833.000000, (double)1175.000000));
		listPoints.Add(new Point2D((double)854.000000, (double)1082.000000));
		listPoints.Add(new Point2D((double)882.000000, (double)1004.000000));
		listPoints.Add(new Point2D((double)903.000000, (double)929.000000));
		listPoints.Add(new Point2D((double)930.000000, (double)875.000000));
		// End point 941,857; both its x (the maximum) and its y (the minimum) set edges of the
		// bounding box, which is 724 wide and 687 tall.
		listPoints.Add(new Point2D((double)941.000000, (double)857.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_10
	/// <summary>
	/// Returns a 32-point stroke, sparser than the ones above, with x strictly increasing from 159
	/// to 857 and y from 949 to 1555. y rises to 1546, falls sharply to 1058, rises to 1555 and
	/// falls to 949.
	/// </summary>
	public List<Point2D> getGesture20006_10()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start 159,1029 with steps of over 100 units between the first samples: 159,1029 to
		// 212,1136 is dx 53, dy 107.
		listPoints.Add(new Point2D((double)159.000000, (double)1029.000000));
		listPoints.Add(new Point2D((double)212.000000, (double)1136.000000));
		listPoints.Add(new Point2D((double)268.000000, (double)1250.000000));
		listPoints.Add(new Point2D((double)321.000000, (double)1362.000000));
		listPoints.Add(new Point2D((double)362.000000, (double)1452.000000));
		listPoints.Add(new Point2D((double)392.000000, (double)1508.000000));
		listPoints.Add(new Point2D((double)407.000000, (double)1535.000000));
		listPoints.Add(new Point2D((double)415.000000, (double)1545.000000));
		// First maximum of y, 1546 at x 419; the one before is 1545.
		listPoints.Add(new Point2D((double)419.000000, (double)1546.000000));
		// The fall after the first peak is steep: x moves only from 419 to 441 over eight samples
		// while y drops from 1546 to 1058, almost 500 units.
		listPoints.Add(new Point2D((double)424.000000, (double)1489.000000));
		listPoints.Add(new Point2D((double)430.000000, (double)1375.000000));
		listPoints.Add(new Point2D((double)435.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)436.000000, (double)1177.000000));
		listPoints.Add(new Point2D((double)437.000000, (double)1116.000000));
		listPoints.Add(new Point2D((double)438.000000, (double)1081.000000));
		listPoints.Add(new Point2D((double)439.000000, (double)1064.000000));
		// Middle minimum of y, 1058 at x 441, about 490 below the peaks on either side.
		listPoints.Add(new Point2D((double)441.000000, (double)1058.000000));
		listPoints.Add(new Point2D((double)449.000000, (double)1079.000000));
		listPoints.Add(new Point2D((double)468.000000, (double)1153.000000));
		listPoints.Add(new Point2D((double)492.000000, (double)1264.000000));
		listPoints.Add(new Point2D((double)518.000000, (double)1366.000000));
		listPoints.Add(new Point2D((double)548.000000, (double)1462.000000));
		listPoints.Add(new Point2D((double)575.000000, (double)1515.000000));
		listPoints.Add(new Point2D((double)594.000000, (double)1543.000000));
		// Largest y of the stroke, 1555 at x 606; the next sample is 1552.
		listPoints.Add(new Point2D((double)606.000000, (double)1555.000000));
		listPoints.Add(new Point2D((double)619.000000, (double)1552.000000));
		listPoints.Add(new Point2D((double)644.000000, (double)1507.000000));
		// Steps on the final fall are among the longest in the stroke: 644,1507 to 705,1353 is dx
		// 61, dy -154.
		listPoints.Add(new Point2D((double)705.000000, (double)1353.000000));
		listPoints.Add(new Point2D((double)781.000000, (double)1182.000000));
		listPoints.Add(new Point2D((double)825.000000, (double)1072.000000));
		listPoints.Add(new Point2D((double)849.000000, (double)994.000000));
		// End point 857,949; 857 is the largest x and 949 the smallest y.
		listPoints.Add(new Point2D((double)857.000000, (double)949.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20006_11
	/// <summary>
	/// Returns a 120-point stroke, the densest here, with x never decreasing from 205 to 854 and y
	/// from 990 to 1563. Steps are mostly under 30 units, and y rises to 1506, falls to 991, rises
	/// to 1563 and falls to 1010.
	/// </summary>
	public List<Point2D> getGesture20006_11()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// The first two samples share x 205 while y moves from 990 to 1014; 990 is the smallest y
		// in the stroke.
		listPoints.Add(new Point2D((double)205.000000, (double)990.000000));
		listPoints.Add(new Point2D((double)205.000000, (double)1014.000000));
		listPoints.Add(new Point2D((double)207.000000, (double)1025.000000));
		listPoints.Add(new Point2D((double)213.000000, (double)1043.000000));
		listPoints.Add(new Point2D((double)218.000000, (double)1066.000000));
		listPoints.Add(new Point2D((double)224.000000, (double)1087.000000));
		listPoints.Add(new Point2D((double)231.000000, (double)1112.000000));
		listPoints.Add(new Point2D((double)238.000000, (double)1138.000000));
		listPoints.Add(new Point2D((double)244.000000, (double)1160.000000));
		listPoints.Add(new Point2D((double)253.000000, (double)1190.000000));
		listPoints.Add(new Point2D((double)260.000000, (double)1213.000000));
		listPoints.Add(new Point2D((double)268.000000, (double)1238.000000));
		listPoints.Add(new Point2D((double)277.000000, (double)1266.000000));
		listPoints.Add(new Point2D((double)285.000000, (double)1287.000000));
		listPoints.Add(new Point2D((double)293.000000, (double)1309.000000));
		listPoints.Add(new Point2D((double)301.000000, (double)1334.000000));
		listPoints.Add(new Point2D((double)310.000000, (double)1353.000000));
		listPoints.Add(new Point2D((double)317.000000, (double)1369.000000));
		listPoints.Add(new Point2D((double)325.000000, (double)1390.000000));
		listPoints.Add(new Point2D((double)333.000000, (double)1411.000000));
		listPoints.Add(new Point2D((double)339.000000, (double)1427.000000));
		listPoints.Add(new Point2D((double)347.000000, (double)1442.000000));
		listPoints.Add(new Point2D((double)354.000000, (double)1458.000000));
		listPoints.Add(new Point2D((double)362.000000, (double)1473.000000));
		listPoints.Add(new Point2D((double)370.000000, (double)1485.000000));
		listPoints.Add(new Point2D((double)377.000000, (double)1495.000000));
		listPoints.Add(new Point2D((double)382.000000, (double)1501.000000));
		listPoints.Add(new Point2D((double)387.000000, (double)1504.000000));
		listPoints.Add(new Point2D((double)391.000000, (double)1505.000000));
		// First maximum of y, 1506, held across this sample and the next (x 395 and 399).
		listPoints.Add(new Point2D((double)395.000000, (double)1506.000000));
		listPoints.Add(new Point2D((double)399.000000, (double)1506.000000));
		listPoints.Add(new Point2D((double)401.000000, (double)1501.000000));
		listPoints.Add(new Point2D((double)406.000000, (double)1494.000000));
		listPoints.Add(new Point2D((double)411.000000, (double)1484.000000));
		listPoints.Add(new Point2D((double)418.000000, (double)1466.000000));
		listPoints.Add(new Point2D((double)427.000000, (double)1443.000000));
		listPoints.Add(new Point2D((double)437.000000, (double)1411.000000));
		listPoints.Add(new Point2D((double)446.000000, (double)1376.000000));
		listPoints.Add(new Point2D((double)455.000000, (double)1341.000000));
		listPoints.Add(new Point2D((double)464.000000, (double)1298.000000));
		listPoints.Add(new Point2D((double)470.000000, (double)1265.000000));
		listPoints.Add(new Point2D((double)476.000000, (double)1230.000000));
		listPoints.Add(new Point2D((double)481.000000, (double)1201.000000));
		listPoints.Add(new Point2D((double)486.000000, (double)1167.000000));
		listPoints.Add(new Point2D((double)492.000000, (double)1139.000000));
		listPoints.Add(new Point2D((double)499.000000, (double)1110.000000));
		listPoints.Add(new Point2D((double)505.000000, (double)1086.000000));
		listPoints.Add(new Point2D((double)509.000000, (double)1066.000000));
		listPoints.Add(new Point2D((double)515.000000, (double)1049.000000));
		listPoints.Add(new Point2D((double)519.000000, (double)1033.000000));
		listPoints.Add(new Point2D((double)523.000000, (double)1020.000000));
		listPoints.Add(new Point2D((double)527.000000, (double)1009.000000));
		listPoints.Add(new Point2D((double)530.000000, (double)1003.000000));
		listPoints.Add(new Point2D((double)532.000000, (double)997.000000));
		listPoints.Add(new Point2D((double)534.000000, (double)993.000000));
		listPoints.Add(new Point2D((double)535.000000, (double)992.000000));
		// Middle minimum of y: 991 is held for three samples, x 536 to 538, before y climbs again.
		listPoints.Add(new Point2D((double)536.000000, (double)991.000000));
		listPoints.Add(new Point2D((double)537.000000, (double)991.000000));
		listPoints.Add(new Point2D((double)538.000000, (double)991.000000));
		// The climb resumes with steps of 10, 14 and 29 in y as x moves by 2 to 6.
		listPoints.Add(new Point2D((double)540.000000, (double)1001.000000));
		listPoints.Add(new Point2D((double)544.000000, (double)1015.000000));
		listPoints.Add(new Point2D((double)550.000000, (double)1044.000000));
		listPoints.Add(new Point2D((double)558.000000, (double)1078.000000));
		listPoints.Add(new Point2D((double)567.000000, (double)1119.000000));
		listPoints.Add(new Point2D((double)574.000000, (double)1153.000000));
		listPoints.Add(new Point2D((double)582.000000, (double)1188.000000));
		listPoints.Add(new Point2D((double)588.000000, (double)1217.000000));
		listPoints.Add(new Point2D((double)594.000000, (double)1247.000000));
		listPoints.Add(new Point2D((double)600.000000, (double)1273.000000));
		listPoints.Add(new Point2D((double)605.000000, (double)1293.000000));
		listPoints.Add(new Point2D((double)612.000000, (double)1317.000000));
		listPoints.Add(new Point2D((double)618.000000, (double)1339.000000));
		listPoints.Add(new Point2D((double)626.000000, (double)1360.000000));
		listPoints.Add(new Point2D((double)635.000000, (double)1383.000000));
		listPoints.Add(new Point2D((double)646.000000, (double)1408.000000));
		listPoints.Add(new Point2D((double)653.000000, (double)1424.000000));
		listPoints.Add(new Point2D((double)662.000000, (double)1440.000000));
		listPoints.Add(new Point2D((double)670.000000, (double)1459.000000));
		listPoints.Add(new Point2D((double)677.000000, (double)1478.000000));
		listPoints.Add(new Point2D((double)684.000000, (double)1494.000000));
		listPoints.Add(new Point2D((double)690.000000, (double)1506.000000));
		listPoints.Add(new Point2D((double)694.000000, (double)1519.000000));
		listPoints.Add(new Point2D((double)698.000000, (double)1529.000000));
		listPoints.Add(new Point2D((double)702.000000, (double)1539.000000));
		listPoints.Add(new Point2D((double)705.000000, (double)1547.000000));
		listPoints.Add(new Point2D((double)708.000000, (double)1554.000000));
		listPoints.Add(new Point2D((double)711.000000, (double)1558.000000));
		listPoints.Add(new Point2D((double)714.000000, (double)1561.000000));
		// Largest y of the stroke, 1563 at x 717; the two following samples are at 1562, so the
		// peak is almost flat.
		listPoints.Add(new Point2D((double)717.000000, (double)1563.000000));
		listPoints.Add(new Point2D((double)719.000000, (double)1562.000000));
		listPoints.Add(new Point2D((double)720.000000, (double)1562.000000));
		// The final fall starts; y loses between 7 and 32 per sample, with the larger drops near
		// the middle of the descent.
		listPoints.Add(new Point2D((double)723.000000, (double)1555.000000));
		listPoints.Add(new Point2D((double)727.000000, (double)1548.000000));
		listPoints.Add(new Point2D((double)731.000000, (double)1540.000000));
		listPoints.Add(new Point2D((double)735.000000, (double)1528.000000));
		listPoints.Add(new Point2D((double)740.000000, (double)1510.000000));
		listPoints.Add(new Point2D((double)746.000000, (double)1487.000000));
		listPoints.Add(new Point2D((double)752.000000, (double)1460.000000));
		listPoints.Add(new Point2D((double)758.000000, (double)1428.000000));
		listPoints.Add(new Point2D((double)765.000000, (double)1400.000000));
		listPoints.Add(new Point2D((double)773.000000, (double)1368.000000));
		listPoints.Add(new Point2D((double)781.000000, (double)1340.000000));
		listPoints.Add(new Point2D((double)788.000000, (double)1310.000000));
		listPoints.Add(new Point2D((double)794.000000, (double)1285.000000));
		listPoints.Add(new Point2D((double)801.000000, (double)1261.000000));
		listPoints.Add(new Point2D((double)809.000000, (double)1234.000000));
		listPoints.Add(new Point2D((double)814.000000, (double)1210.000000));
		listPoints.Add(new Point2D((double)820.000000, (double)1186.000000));
		listPoints.Add(new Point2D((double)825.000000, (double)1161.000000));
		listPoints.Add(new Point2D((double)829.000000, (double)1141.000000));
		listPoints.Add(new Point2D((double)834.000000, (double)1123.000000));
		listPoints.Add(new Point2D((double)838.000000, (double)1106.000000));
		listPoints.Add(new Point2D((double)843.000000, (double)1077.000000));
		listPoints.Add(new Point2D((double)845.000000, (double)1067.000000));
		listPoints.Add(new Point2D((double)847.000000, (double)1059.000000));
		listPoints.Add(new Point2D((double)849.000000, (double)1052.000000));
		listPoints.Add(new Point2D((double)850.000000, (double)1046.000000));
		listPoints.Add(new Point2D((double)851.000000, (double)1039.000000));
		listPoints.Add(new Point2D((double)852.000000, (double)1028.000000));
		// End point 854,1010, the largest x, giving a bounding box 649 wide and 573 tall.
		listPoints.Add(new Point2D((double)854.000000, (double)1010.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20007
	/// <summary>
	/// Returns a 31-point stroke that closes into a loop: x goes from 344 out to 848 and back to
	/// 267, and y dips to 944 and climbs to 1268. The return path crosses the outgoing path, so the
	/// list is not monotonic in either axis.
	/// </summary>
	public List<Point2D> getGesture20007()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start 344,1249; y decreases from here while x increases, for the first ten samples.
		listPoints.Add(new Point2D((double)344.000000, (double)1249.000000));
		listPoints.Add(new Point2D((double)359.000000, (double)1212.000000));
		listPoints.Add(new Point2D((double)380.000000, (double)1173.000000));
		listPoints.Add(new Point2D((double)397.000000, (double)1147.000000));
		listPoints.Add(new Point2D((double)430.000000, (double)1103.000000));
		listPoints.Add(new Point2D((double)467.000000, (double)1061.000000));
		listPoints.Add(new Point2D((double)506.000000, (double)1020.000000));
		listPoints.Add(new Point2D((double)544.000000, (double)989.000000));
		listPoints.Add(new Point2D((double)581.000000, (double)965.000000));
		listPoints.Add(new Point2D((double)620.000000, (double)949.000000));
		// Smallest y of the stroke, 944 at x 658, where y turns from falling to rising.
		listPoints.Add(new Point2D((double)658.000000, (double)944.000000));
		listPoints.Add(new Point2D((double)700.000000, (double)955.000000));
		listPoints.Add(new Point2D((double)738.000000, (double)973.000000));
		listPoints.Add(new Point2D((double)778.000000, (double)1012.000000));
		listPoints.Add(new Point2D((double)813.000000, (double)1067.000000));
		listPoints.Add(new Point2D((double)835.000000, (double)1120.000000));
		listPoints.Add(new Point2D((double)845.000000, (double)1160.000000));
		// Largest x, 848 at y 1195; after it x decreases for the rest of the stroke.
		listPoints.Add(new Point2D((double)848.000000, (double)1195.000000));
		listPoints.Add(new Point2D((double)843.000000, (double)1220.000000));
		listPoints.Add(new Point2D((double)830.000000, (double)1242.000000));
		listPoints.Add(new Point2D((double)804.000000, (double)1259.000000));
		// y reaches its largest value 1268 at x 759 and keeps it on the next sample at x 697, a
		// flat top.
		listPoints.Add(new Point2D((double)759.000000, (double)1268.000000));
		listPoints.Add(new Point2D((double)697.000000, (double)1268.000000));
		listPoints.Add(new Point2D((double)624.000000, (double)1248.000000));
		listPoints.Add(new Point2D((double)550.000000, (double)1220.000000));
		listPoints.Add(new Point2D((double)481.000000, (double)1185.000000));
		listPoints.Add(new Point2D((double)419.000000, (double)1147.000000));
		// The return path crosses the outgoing one between x 366 and 419: at x 366 the outgoing
		// path has y about 1199 and the return 1108, at x 419 the outgoing path has about 1118 and
		// the return 1147.
		listPoints.Add(new Point2D((double)366.000000, (double)1108.000000));
		listPoints.Add(new Point2D((double)319.000000, (double)1066.000000));
		listPoints.Add(new Point2D((double)284.000000, (double)1025.000000));
		// End point 267,1002 lies 77 left of the start; 267 is the smallest x, so the box is 581
		// wide and 324 tall.
		listPoints.Add(new Point2D((double)267.000000, (double)1002.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20007_1
	/// <summary>
	/// Returns a 66-point stroke that loops: x rises from 237 to 851, then runs back past the start
	/// to 126, and y rises to 1429, drops to 1019, then climbs to 1432 at the end. The return path
	/// crosses the outgoing path before extending beyond it.
	/// </summary>
	public List<Point2D> getGesture20007_1()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start 237,1165; x and y both increase for the first 15 samples.
		listPoints.Add(new Point2D((double)237.000000, (double)1165.000000));
		listPoints.Add(new Point2D((double)267.000000, (double)1214.000000));
		listPoints.Add(new Point2D((double)297.000000, (double)1242.000000));
		listPoints.Add(new Point2D((double)327.000000, (double)1272.000000));
		listPoints.Add(new Point2D((double)358.000000, (double)1297.000000));
		listPoints.Add(new Point2D((double)387.000000, (double)1322.000000));
		listPoints.Add(new Point2D((double)419.000000, (double)1347.000000));
		listPoints.Add(new Point2D((double)449.000000, (double)1366.000000));
		listPoints.Add(new Point2D((double)478.000000, (double)1382.000000));
		listPoints.Add(new Point2D((double)503.000000, (double)1395.000000));
		listPoints.Add(new Point2D((double)527.000000, (double)1406.000000));
		listPoints.Add(new Point2D((double)551.000000, (double)1416.000000));
		listPoints.Add(new Point2D((double)573.000000, (double)1422.000000));
		listPoints.Add(new Point2D((double)594.000000, (double)1427.000000));
		// y reaches 1429 and stays there for four samples as x goes 615 to 674, the flat bottom of
		// the loop's outer side.
		listPoints.Add(new Point2D((double)615.000000, (double)1429.000000));
		listPoints.Add(new Point2D((double)635.000000, (double)1429.000000));
		listPoints.Add(new Point2D((double)653.000000, (double)1429.000000));
		listPoints.Add(new Point2D((double)674.000000, (double)1429.000000));
		listPoints.Add(new Point2D((double)697.000000, (double)1420.000000));
		listPoints.Add(new Point2D((double)716.000000, (double)1414.000000));
		listPoints.Add(new Point2D((double)738.000000, (double)1405.000000));
		listPoints.Add(new Point2D((double)757.000000, (double)1397.000000));
		listPoints.Add(new Point2D((double)774.000000, (double)1387.000000));
		listPoints.Add(new Point2D((double)790.000000, (double)1377.000000));
		listPoints.Add(new Point2D((double)803.000000, (double)1364.000000));
		listPoints.Add(new Point2D((double)815.000000, (double)1351.000000));
		listPoints.Add(new Point2D((double)826.000000, (double)1336.000000));
		listPoints.Add(new Point2D((double)836.000000, (double)1316.000000));
		listPoints.Add(new Point2D((double)844.000000, (double)1293.000000));
		listPoints.Add(new Point2D((double)849.000000, (double)1267.000000));
		// Largest x, 851, held for two samples while y changes from 1237 to 1209; after this x
		// decreases to the end.
		listPoints.Add(new Point2D((double)851.000000, (double)1237.000000));
		listPoints.Add(new Point2D((double)851.000000, (double)1209.000000));
		listPoints.Add(new Point2D((double)846.000000, (double)1179.000000));
		listPoints.Add(new Point2D((double)837.000000, (double)1150.000000));
		listPoints.Add(new Point2D((double)827.000000, (double)1119.000000));
		listPoints.Add(new Point2D((double)815.000000, (double)1092.000000));
		listPoints.Add(new Point2D((double)803.000000, (double)1072.000000));
		listPoints.Add(new Point2D((double)791.000000, (double)1057.000000));
		listPoints.Add(new Point2D((double)779.000000, (double)1043.000000));
		listPoints.Add(new Point2D((double)766.000000, (double)1035.000000));
		listPoints.Add(new Point2D((double)754.000000, (double)1028.000000));
		listPoints.Add(new Point2D((double)738.000000, (double)1022.000000));
		// Smallest y, 1019, held for three samples as x goes 722, 706, 687.
		listPoints.Add(new Point2D((double)722.000000, (double)1019.000000));
		listPoints.Add(new Point2D((double)706.000000, (double)1019.000000));
		listPoints.Add(new Point2D((double)687.000000, (double)1019.000000));
		listPoints.Add(new Point2D((double)664.000000, (double)1023.000000));
		listPoints.Add(new Point2D((double)633.000000, (double)1030.000000));
		listPoints.Add(new Point2D((double)593.000000, (double)1042.000000));
		listPoints.Add(new Point2D((double)549.000000, (double)1061.000000));
		listPoints.Add(new Point2D((double)506.000000, (double)1082.000000));
		listPoints.Add(new Point2D((double)466.000000, (double)1103.000000));
		listPoints.Add(new Point2D((double)426.000000, (double)1126.000000));
		listPoints.Add(new Point2D((double)389.000000, (double)1150.000000));
		listPoints.Add(new Point2D((double)352.000000, (double)1175.000000));
		listPoints.Add(new Point2D((double)310.000000, (double)1209.000000));
		// The return path crosses the outgoing one between x 247 and 310: at x 247 the outgoing
		// path has y about 1181 and the return 1267, at x 310 the outgoing path has about 1255 and
		// the return 1209.
		listPoints.Add(new Point2D((double)279.000000, (double)1237.000000));
		listPoints.Add(new Point2D((double)247.000000, (double)1267.000000));
		listPoints.Add(new Point2D((double)227.000000, (double)1287.000000));
		listPoints.Add(new Point2D((double)210.000000, (double)1303.000000));
		listPoints.Add(new Point2D((double)193.000000, (double)1322.000000));
		listPoints.Add(new Point2D((double)178.000000, (double)1344.000000));
		listPoints.Add(new Point2D((double)162.000000, (double)1363.000000));
		listPoints.Add(new Point2D((double)147.000000, (double)1386.000000));
		listPoints.Add(new Point2D((double)136.000000, (double)1406.000000));
		listPoints.Add(new Point2D((double)129.000000, (double)1422.000000));
		// End point 126,1432 has the smallest x and the largest y, so the box spans 725 by 413.
		listPoints.Add(new Point2D((double)126.000000, (double)1432.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20007_2
	/// <summary>
	/// Returns a 35-point stroke that loops: it starts at 367,1383, y falls to 993, x reaches 783,
	/// and the path comes back to the left, crossing its start section and ending at 212,1040.
	/// </summary>
	public List<Point2D> getGesture20007_2()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start point; the next sample keeps x at 367 while y drops 47, and 1383 is the largest y
		// of the stroke.
		listPoints.Add(new Point2D((double)367.000000, (double)1383.000000));
		listPoints.Add(new Point2D((double)367.000000, (double)1336.000000));
		listPoints.Add(new Point2D((double)370.000000, (double)1297.000000));
		listPoints.Add(new Point2D((double)375.000000, (double)1253.000000));
		listPoints.Add(new Point2D((double)382.000000, (double)1210.000000));
		listPoints.Add(new Point2D((double)394.000000, (double)1168.000000));
		listPoints.Add(new Point2D((double)411.000000, (double)1129.000000));
		listPoints.Add(new Point2D((double)437.000000, (double)1090.000000));
		listPoints.Add(new Point2D((double)467.000000, (double)1055.000000));
		listPoints.Add(new Point2D((double)510.000000, (double)1026.000000));
		listPoints.Add(new Point2D((double)552.000000, (double)1007.000000));
		listPoints.Add(new Point2D((double)595.000000, (double)996.000000));
		// Smallest y, 993 at x 639, where the top of the loop turns.
		listPoints.Add(new Point2D((double)639.000000, (double)993.000000));
		listPoints.Add(new Point2D((double)680.000000, (double)1003.000000));
		listPoints.Add(new Point2D((double)716.000000, (double)1020.000000));
		listPoints.Add(new Point2D((double)747.000000, (double)1050.000000));
		listPoints.Add(new Point2D((double)770.000000, (double)1087.000000));
		listPoints.Add(new Point2D((double)781.000000, (double)1124.000000));
		// Largest x, 783 at y 1155; the sample before is 781, so the loop turns on two nearly
		// equal x values.
		listPoints.Add(new Point2D((double)783.000000, (double)1155.000000));
		listPoints.Add(new Point2D((double)773.000000, (double)1183.000000));
		listPoints.Add(new Point2D((double)759.000000, (double)1205.000000));
		listPoints.Add(new Point2D((double)738.000000, (double)1224.000000));
		listPoints.Add(new Point2D((double)712.000000, (double)1236.000000));
		listPoints.Add(new Point2D((double)681.000000, (double)1242.000000));
		// Two samples share y 1242 at x 681 and 641, the flat bottom of the inner loop.
		listPoints.Add(new Point2D((double)641.000000, (double)1242.000000));
		listPoints.Add(new Point2D((double)597.000000, (double)1230.000000));
		listPoints.Add(new Point2D((double)551.000000, (double)1211.000000));
		listPoints.Add(new Point2D((double)497.000000, (double)1182.000000));
		listPoints.Add(new Point2D((double)446.000000, (double)1149.000000));
		// Crossing of the return and outgoing paths lies between x 387 and 446: at 387 the
		// outgoing y is about 1192 and the return 1113, at 446 the outgoing y is about 1080 and
		// the return 1149.
		listPoints.Add(new Point2D((double)387.000000, (double)1113.000000));
		listPoints.Add(new Point2D((double)340.000000, (double)1086.000000));
		listPoints.Add(new Point2D((double)299.000000, (double)1068.000000));
		listPoints.Add(new Point2D((double)263.000000, (double)1054.000000));
		listPoints.Add(new Point2D((double)235.000000, (double)1048.000000));
		// End point 212,1040 is the smallest x, giving a bounding box 571 wide and 390 tall.
		listPoints.Add(new Point2D((double)212.000000, (double)1040.000000));
		return listPoints;
	}
	#endregion

	#region getGesture20007_3
	/// <summary>
	/// Returns a 36-point stroke that loops: from 179,1391 y falls to 968 while x rises to 949,
	/// then the path turns back and ends at 109,1005, left of the start. The return path crosses
	/// the outgoing one on the way back.
	/// </summary>
	public List<Point2D> getGesture20007_3()
	{
		List<Point2D> listPoints = new List<Point2D>();
		// Start point; 1391 is the largest y of the stroke.
		listPoints.Add(new Point2D((double)179.000000, (double)1391.000000));
		listPoints.Add(new Point2D((double)212.000000, (double)1356.000000));
		listPoints.Add(new Point2D((double)245.000000, (double)1322.000000));
		listPoints.Add(new Point2D((double)286.000000, (double)1276.000000));
		listPoints.Add(new Point2D((double)335.000000, (double)1220.000000));
		listPoints.Add(new Point2D((double)394.000000, (double)1157.000000));
		listPoints.Add(new Point2D((double)455.000000, (double)1100.000000));
		listPoints.Add(new Point2D((double)518.000000, (double)1050.000000));
		listPoints.Add(new Point2D((double)583.000000, (double)1011.000000));
		listPoints.Add(new Point2D((double)643.000000, (double)985.000000));
		listPoints.Add(new Point2D((double)698.000000, (double)971.000000));
		// Smallest y, 968 at x 749; the neighbors are 971 and 982, so the turn is shallow.
		listPoints.Add(new Point2D((double)749.000000, (double)968.000000));
		listPoints.Add(new Point2D((double)797.000000, (double)982.000000));
		listPoints.Add(new Point2D((double)843.000000, (double)1013.000000));
		listPoints.Add(new Point2D((double)889.000000, (double)1066.000000));
		listPoints.Add(new Point2D((double)921.000000, (double)1122.000000));
		listPoints.Add(new Point2D((double)942.000000, (double)1182.000000));
		// Largest x, 949 at y 1232; the samples on both sides have x 942.
		listPoints.Add(new Point2D((double)949.000000, (double)1232.000000));
		listPoints.Add(new Point2D((double)942.000000, (double)1276.000000));
		listPoints.Add(new Point2D((double)921.000000, (double)1309.000000));
		listPoints.Add(new Point2D((double)879.000000, (double)1345.000000));
		listPoints.Add(new Point2D((double)826.000000, (double)1371.000000));
		listPoints.Add(new Point2D((double)761.000000, (double)1386.000000));
		// The lower side of the loop tops out at 1387 here, 4 below the start y of 1391.
		listPoints.Add(new Point2D((double)698.000000, (double)1387.000000));
		listPoints.Add(new Point2D((double)638.000000, (double)1374.000000));
		listPoints.Add(new Point2D((double)579.000000, (double)1352.000000));
		listPoints.Add(new Point2D((double)523.000000, (double)1324.000000));
		listPoints.Add(new Point2D((double)471.000000, (double)1291.000000));
		listPoints.Add(new Point2D((double)419.000000, (double)1253.000000));
		// The return path crosses the outgoing one between x 252 and 419: at 252 the outgoing y is
		// about 1314 and the return 1123, at 419 the outgoing y is about 1134 and the return 1253.
		listPoints.Add(new Point2D((double)365.000000, (double)1217.000000));
		listPoints.Add(new Point2D((double)309.000000, (double)1171.000000));
		listPoints.Add(new Point2D((double)252.000000, (double)1123.000000));
		listPoints.Add(new Point2D((double)207.000000, (double)1085.000000));
		listPoints.Add(new Point2D((double)167.000000, (double)1055.000000));
		listPoints.Add(new Point2D((double)133.000000, (double)1025.000000));
		// End point 109,1005 has the smallest x, so the bounding box is 840 wide and 423 tall.
		listPoints.Add(new Point2D((double)109.000000, (double)1005.000000));
		return listPoints;
	}
	#endregion
}
#endregion
