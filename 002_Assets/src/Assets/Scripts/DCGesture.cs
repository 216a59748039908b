using UnityEngine;
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 手势识别：记录一笔划线，松手后识别符文，交给当前关卡 GetRune
/// A straight stroke is named by its direction ("LefttLine", "RightLine", "UpLine", "DownLine"),
/// any other stroke by the $1 Unistroke Recognizer (Wobbrock, Wilson, Li 2007)
/// against the SampleGestures_V100 templates, named by the template ID ("10003"); a stroke that scores below MinScore
/// against every template, or that is closest to a line template without being straight, is no rune.
/// Points are screen pixels with y growing up, as Input.mousePosition and the templates.
/// Orientation counts (10005 "Z" and 10008 are the same figure turned by 90 degrees): after the scaling
/// the points are turned back from the indicative angle, so only the +-45 degree search forgives rotation
/// (the bounded rotation invariance of $N, by the same authors).
/// </summary>
public class DCGesture : MonoBehaviour {

	public static DCGesture instance;

	//$1 parameters
	const int NumPoints = 64;
	const double SquareSize = 250.0;
	const double AngleRange = 45.0 * Math.PI / 180.0;
	const double AnglePrecision = 2.0 * Math.PI / 180.0;
	//best score (1 - distance / half the square's diagonal) below this: no rune
	const double MinScore = 0.8;
	//a thin stroke keeps at least this aspect ratio when scaled to the square (a line has no width to scale)
	const double MinAspect = 0.3;
	static readonly double Phi = 0.5 * (-1.0 + Math.Sqrt(5.0));

	//straight line: every point within LineTolerance * length of the segment first->last,
	//and never going back along it by more than LineTolerance * length
	const double LineTolerance = 0.12;

	//a stroke shorter than this part of the screen height is a tap
	public float minStrokeRatio = 0.05f;

	public bool isGestureEnable = true;

	List<Point2D> strokePoints = new List<Point2D>();
	bool isDrawing = false;
	bool isTouchStroke = false;

	class Template
	{
		public string ID;
		public List<Point2D> Points;
	}
	static List<Template> templates;

	void Awake()
	{
		instance = this;
		LoadTemplates();
	}

	public void SetGestureEnable(bool isEnable)
	{
		isGestureEnable = isEnable;
		//放弃正在画的一笔
		isDrawing = false;
		isTouchStroke = false;
		strokePoints.Clear();
	}

	void Update()
	{
		if (!isGestureEnable)
			return;

		if (Input.touchCount > 0 || isTouchStroke)
		{
			ReadTouch();
		}
		else
		{
			ReadMouse();
		}
	}

	void ReadTouch()
	{
		if (Input.touchCount <= 0)
		{
			//手指丢失，按松手处理
			isTouchStroke = false;
			EndStroke();
			return;
		}
		Touch touch = Input.GetTouch(0);
		switch (touch.phase)
		{
			case TouchPhase.Began:
				isTouchStroke = true;
				BeginStroke(touch.position);
				break;
			case TouchPhase.Moved:
			case TouchPhase.Stationary:
				if (isDrawing)
					AddPoint(touch.position);
				break;
			case TouchPhase.Ended:
			case TouchPhase.Canceled:
				if (isDrawing)
					AddPoint(touch.position);
				isTouchStroke = false;
				EndStroke();
				break;
		}
	}

	void ReadMouse()
	{
		if (Input.GetMouseButtonDown(0))
		{
			BeginStroke(Input.mousePosition);
		}
		else if (Input.GetMouseButton(0))
		{
			if (isDrawing)
				AddPoint(Input.mousePosition);
		}
		else if (Input.GetMouseButtonUp(0))
		{
			if (isDrawing)
				AddPoint(Input.mousePosition);
			EndStroke();
		}
	}

	void BeginStroke(Vector2 pos)
	{
		strokePoints.Clear();
		isDrawing = true;
		AddPoint(pos);
	}

	void AddPoint(Vector2 pos)
	{
		if (strokePoints.Count > 0)
		{
			Point2D last = strokePoints[strokePoints.Count - 1];
			if (last.x == pos.x && last.y == pos.y)
				return;
		}
		strokePoints.Add(new Point2D(pos.x, pos.y));
	}

	void EndStroke()
	{
		if (!isDrawing)
			return;
		isDrawing = false;
		List<Point2D> points = new List<Point2D>(strokePoints);
		strokePoints.Clear();

		string runeName = GetStrokeName(points, Screen.height * minStrokeRatio);
		if (string.IsNullOrEmpty(runeName))
			return;

		LevelMain level = TouchDotaConfig.GetCurrentLevel();
		if (level)
			level.GetRune(runeName);
	}

	#region 识别

	/// <summary>
	/// The name of one stroke: a line name for a straight stroke, otherwise the ID of the closest template.
	/// null for a tap (path shorter than minLength) and for a stroke that is no rune.
	/// </summary>
	public static string GetStrokeName(List<Point2D> points, double minLength)
	{
		if (points == null || points.Count < 2 || PathLength(points) < minLength)
			return null;

		//直线和直线模板(彼此不分方向)按笔划方向给名
		if (IsStraight(points))
			return DirectionName(points);
		string id = Recognize(points);
		//不直的笔划不算直线
		if (id == "10001" || id == "10002")
			return null;
		return id;
	}

	static bool IsStraight(List<Point2D> points)
	{
		if (points == null || points.Count < 2)
			return false;
		Point2D a = points[0];
		Point2D b = points[points.Count - 1];
		double length = Distance(a, b);
		if (length <= 0)
			return false;
		double tolerance = length * LineTolerance;
		double dirX = (b.x - a.x) / length;
		double dirY = (b.y - a.y) / length;
		double farthest = 0;
		for (int i = 1; i < points.Count - 1; i++)
		{
			if (DistanceToSegment(points[i], a, b) > tolerance)
				return false;
			//来回划不算直线
			double along = (points[i].x - a.x) * dirX + (points[i].y - a.y) * dirY;
			if (along < farthest - tolerance)
				return false;
			farthest = Math.Max(farthest, along);
		}
		return true;
	}

	/// <summary>"LefttLine", "RightLine", "UpLine" or "DownLine": direction of first->last point by its dominant axis (y grows up).</summary>
	static string DirectionName(List<Point2D> points)
	{
		double dx = points[points.Count - 1].x - points[0].x;
		double dy = points[points.Count - 1].y - points[0].y;
		if (Math.Abs(dx) >= Math.Abs(dy))
			return dx < 0 ? "LefttLine" : "RightLine";
		return dy < 0 ? "DownLine" : "UpLine";
	}

	/// <summary>$1 recogniser: the ID of the closest SampleGestures_V100 template, null if it scores below MinScore.</summary>
	static string Recognize(List<Point2D> points)
	{
		if (points == null || points.Count < 2 || PathLength(points) <= 0)
			return null;
		LoadTemplates();
		List<Point2D> candidate = Normalize(points);

		double best = double.MaxValue;
		Template bestTemplate = null;
		for (int i = 0; i < templates.Count; i++)
		{
			double d = DistanceAtBestAngle(candidate, templates[i].Points, -AngleRange, AngleRange, AnglePrecision);
			if (d < best)
			{
				best = d;
				bestTemplate = templates[i];
			}
		}
		if (bestTemplate == null || 1.0 - best / (0.5 * Math.Sqrt(2.0 * SquareSize * SquareSize)) < MinScore)
			return null;
		return bestTemplate.ID;
	}

	/// <summary>Reads every getGesture&lt;ID&gt;[_n] template of SampleGestures_V100 once.</summary>
	static void LoadTemplates()
	{
		if (templates != null)
			return;
		List<Template> list = new List<Template>();
		SampleGestures_V100 samples = new SampleGestures_V100();
		MethodInfo[] methods = typeof(SampleGestures_V100).GetMethods(BindingFlags.Public | BindingFlags.Instance);
		Array.Sort(methods, (m1, m2) => string.CompareOrdinal(m1.Name, m2.Name));
		foreach (MethodInfo method in methods)
		{
			if (!method.Name.StartsWith("getGesture") || method.ReturnType != typeof(List<Point2D>) || method.GetParameters().Length != 0)
				continue;
			string id = method.Name.Substring("getGesture".Length);
			int split = id.IndexOf('_');
			if (split >= 0)
				id = id.Substring(0, split);
			if (id.Length == 0)
				continue;
			List<Point2D> points = method.Invoke(samples, null) as List<Point2D>;
			if (points == null || points.Count < 2 || PathLength(points) <= 0)
				continue;
			Template t = new Template();
			t.ID = id;
			t.Points = Normalize(points);
			list.Add(t);
			if (IsStraight(points))
			{
				//直线两个方向都算
				List<Point2D> reversed = new List<Point2D>(points);
				reversed.Reverse();
				Template r = new Template();
				r.ID = id;
				r.Points = Normalize(reversed);
				list.Add(r);
			}
		}
		templates = list;
	}

	/// <summary>$1 steps 1-4: resample, rotate to the indicative angle, scale to the square, move the centroid to the origin.</summary>
	static List<Point2D> Normalize(List<Point2D> points)
	{
		List<Point2D> result = Resample(points, NumPoints);
		double radians = IndicativeAngle(result);
		result = RotateBy(result, -radians);
		result = ScaleTo(result, SquareSize);
		result = RotateBy(result, radians);
		result = TranslateTo(result, new Point2D(0, 0));
		return result;
	}

	static List<Point2D> Resample(List<Point2D> points, int n)
	{
		double interval = PathLength(points) / (n - 1);
		double D = 0.0;
		List<Point2D> src = new List<Point2D>(points);
		List<Point2D> result = new List<Point2D>();
		result.Add(new Point2D(src[0].x, src[0].y));
		for (int i = 1; i < src.Count; i++)
		{
			double d = Distance(src[i - 1], src[i]);
			if (D + d >= interval && d > 0)
			{
				double qx = src[i - 1].x + ((interval - D) / d) * (src[i].x - src[i - 1].x);
				double qy = src[i - 1].y + ((interval - D) / d) * (src[i].y - src[i - 1].y);
				Point2D q = new Point2D(qx, qy);
				result.Add(q);
				src.Insert(i, q);
				D = 0.0;
			}
			else
			{
				D += d;
			}
		}
		//浮点误差可能少最后一点
		while (result.Count < n)
		{
			Point2D last = src[src.Count - 1];
			result.Add(new Point2D(last.x, last.y));
		}
		if (result.Count > n)
			result.RemoveRange(n, result.Count - n);
		return result;
	}

	static double IndicativeAngle(List<Point2D> points)
	{
		Point2D c = Centroid(points);
		return Math.Atan2(c.y - points[0].y, c.x - points[0].x);
	}

	static List<Point2D> RotateBy(List<Point2D> points, double radians)
	{
		Point2D c = Centroid(points);
		double cos = Math.Cos(radians);
		double sin = Math.Sin(radians);
		List<Point2D> result = new List<Point2D>(points.Count);
		for (int i = 0; i < points.Count; i++)
		{
			double qx = (points[i].x - c.x) * cos - (points[i].y - c.y) * sin + c.x;
			double qy = (points[i].x - c.x) * sin + (points[i].y - c.y) * cos + c.y;
			result.Add(new Point2D(qx, qy));
		}
		return result;
	}

	static List<Point2D> ScaleTo(List<Point2D> points, double size)
	{
		double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
		for (int i = 0; i < points.Count; i++)
		{
			minX = Math.Min(minX, points[i].x);
			maxX = Math.Max(maxX, points[i].x);
			minY = Math.Min(minY, points[i].y);
			maxY = Math.Max(maxY, points[i].y);
		}
		double width = maxX - minX;
		double height = maxY - minY;
		double longer = Math.Max(width, height);
		width = Math.Max(width, longer * MinAspect);
		height = Math.Max(height, longer * MinAspect);
		List<Point2D> result = new List<Point2D>(points.Count);
		for (int i = 0; i < points.Count; i++)
		{
			result.Add(new Point2D(points[i].x * (size / width), points[i].y * (size / height)));
		}
		return result;
	}

	static List<Point2D> TranslateTo(List<Point2D> points, Point2D pt)
	{
		Point2D c = Centroid(points);
		List<Point2D> result = new List<Point2D>(points.Count);
		for (int i = 0; i < points.Count; i++)
		{
			result.Add(new Point2D(points[i].x + pt.x - c.x, points[i].y + pt.y - c.y));
		}
		return result;
	}

	static double DistanceAtBestAngle(List<Point2D> points, List<Point2D> template, double a, double b, double threshold)
	{
		double x1 = Phi * a + (1.0 - Phi) * b;
		double f1 = DistanceAtAngle(points, template, x1);
		double x2 = (1.0 - Phi) * a + Phi * b;
		double f2 = DistanceAtAngle(points, template, x2);
		while (Math.Abs(b - a) > threshold)
		{
			if (f1 < f2)
			{
				b = x2;
				x2 = x1;
				f2 = f1;
				x1 = Phi * a + (1.0 - Phi) * b;
				f1 = DistanceAtAngle(points, template, x1);
			}
			else
			{
				a = x1;
				x1 = x2;
				f1 = f2;
				x2 = (1.0 - Phi) * a + Phi * b;
				f2 = DistanceAtAngle(points, template, x2);
			}
		}
		return Math.Min(f1, f2);
	}

	static double DistanceAtAngle(List<Point2D> points, List<Point2D> template, double radians)
	{
		return PathDistance(RotateBy(points, radians), template);
	}

	static double PathDistance(List<Point2D> pts1, List<Point2D> pts2)
	{
		int n = Math.Min(pts1.Count, pts2.Count);
		double d = 0.0;
		for (int i = 0; i < n; i++)
			d += Distance(pts1[i], pts2[i]);
		return d / n;
	}

	static Point2D Centroid(List<Point2D> points)
	{
		double x = 0.0, y = 0.0;
		for (int i = 0; i < points.Count; i++)
		{
			x += points[i].x;
			y += points[i].y;
		}
		return new Point2D(x / points.Count, y / points.Count);
	}

	static double PathLength(List<Point2D> points)
	{
		double d = 0.0;
		for (int i = 1; i < points.Count; i++)
			d += Distance(points[i - 1], points[i]);
		return d;
	}

	static double Distance(Point2D p1, Point2D p2)
	{
		double dx = p2.x - p1.x;
		double dy = p2.y - p1.y;
		return Math.Sqrt(dx * dx + dy * dy);
	}

	static double DistanceToSegment(Point2D p, Point2D a, Point2D b)
	{
		double dx = b.x - a.x;
		double dy = b.y - a.y;
		double len2 = dx * dx + dy * dy;
		if (len2 <= 0)
			return Distance(p, a);
		double t = ((p.x - a.x) * dx + (p.y - a.y) * dy) / len2;
		t = Math.Max(0.0, Math.Min(1.0, t));
		return Distance(p, new Point2D(a.x + t * dx, a.y + t * dy));
	}

	#endregion
}
