/*
 * Checks DCGesture.GetStrokeName against drawn strokes. Each getGesture template of
 * SampleGestures_V100 is grouped by its id, then rescaled, moved and jittered by a Random seeded
 * with that id, so every run draws the same strokes. Straight jittered 20-point strokes must be
 * named by their direction, and two polylines through corners, built by World.Joined, must be
 * named null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// The rune recogniser (DCGesture): template strokes redrawn in other sizes and places, and straight strokes by direction.
public class GestureTests
{
    /// <summary>
    /// Public methods only, as GetMethods returns them; each is invoked with no arguments and its
    /// result cast to a list of Point2D.
    /// </summary>
    static readonly MethodInfo[] Templates = typeof(SampleGestures_V100).GetMethods().Where(m => m.Name.StartsWith("getGesture")).ToArray();

    /// <summary>
    /// The text after the prefix up to the first underscore, or all of it when there is none, so
    /// getGesture12_b gives 12.
    /// </summary>
    static string Id(MethodInfo m) => m.Name.Substring("getGesture".Length).Split('_')[0];

    // GetRune reads the line names as the two line runes.
    static string AsRune(string name) => name == "LefttLine" || name == "RightLine" ? "10001" : name == "UpLine" || name == "DownLine" ? "10002" : name;

    public static IEnumerable<object[]> Ids() => Templates.Select(Id).Distinct().OrderBy(id => id).Select(id => new object[] { id });

    [Theory]
    [MemberData(nameof(Ids))]
    public void EveryTemplateOfAnIdRedrawnElsewhereIsNamedByIt(string id)
    {
        // int.Parse throws if a template id is not all digits.
        var random = new Random(int.Parse(id));
        foreach (MethodInfo template in Templates.Where(m => Id(m) == id))
        {
            var points = (List<Point2D>)template.Invoke(new SampleGestures_V100(), null);
            double minX = points.Min(p => p.x), minY = points.Min(p => p.y);
            double size = Math.Max(points.Max(p => p.x) - minX, points.Max(p => p.y) - minY);
            double scale = (150 + random.NextDouble() * 450) / size, x0 = 200 + random.NextDouble() * 1000, y0 = 50 + random.NextDouble() * 350;
            // Each coordinate moves by up to 1.5% of the drawn size either way, e.g. ±4.5 units
            // when the drawn size is 300.
            double noise = 0.03 * size * scale;
            var stroke = points.Select(p => new Point2D(x0 + (p.x - minX) * scale + (random.NextDouble() - 0.5) * noise,
                                                        y0 + (p.y - minY) * scale + (random.NextDouble() - 0.5) * noise)).ToList();
            Assert.True(AsRune(DCGesture.GetStrokeName(stroke, 54)) == id, template.Name + " read as " + DCGesture.GetStrokeName(stroke, 54));
        }
    }

    [Theory]
    [InlineData(600, 500, 1300, 530, "RightLine")]
    [InlineData(1300, 700, 500, 680, "LefttLine")]
    [InlineData(900, 200, 930, 900, "UpLine")]
    [InlineData(1000, 950, 980, 150, "DownLine")]
    public void AStraightStrokeIsNamedByItsDirection(double x1, double y1, double x2, double y2, string name)
    {
        var random = new Random(7);
        // Random.Next(-6, 7) excludes 7, so each axis shifts by a whole number from -6 to 6.
        var stroke = Enumerable.Range(0, 20).Select(i => new Point2D(x1 + (x2 - x1) * i / 19 + random.Next(-6, 7), y1 + (y2 - y1) * i / 19 + random.Next(-6, 7))).ToList();
        Assert.Equal(name, DCGesture.GetStrokeName(stroke, 54));
    }

    // Strokes through corners: a W-shaped zigzag, closest to the line templates, and a scribble that scores too low.
    [Theory]
    [InlineData(new float[] { 500, 700, 600, 1000, 700, 700, 800, 1000, 900, 700, 1000, 1000, 1100, 700, 1200, 1000, 1300, 700 })]
    [InlineData(new float[] { 600, 300, 1200, 800, 700, 900, 1100, 250, 800, 500, 1300, 600, 650, 650 })]
    public void AStrokeLikeNoRuneIsNamedNothing(float[] corners)
    {
        Assert.Null(DCGesture.GetStrokeName(World.Joined(corners).Select(p => new Point2D(p.x, p.y)).ToList(), 54));
    }
}
