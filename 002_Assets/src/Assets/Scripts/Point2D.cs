using System;

//Point2D is a vector: one point of a gesture stroke (SampleGestures_V100 templates, DCGesture)
[Serializable]
public class Point2D
{
	public double x;
	public double y;

	public Point2D(double x, double y)
	{
		this.x = x;
		this.y = y;
	}
}
