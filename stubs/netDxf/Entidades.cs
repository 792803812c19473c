// Stand-in for the netDxf library: the entities Reflex reads and writes.
using System.Collections.Generic;
using netDxf.Tables;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        public Layer Layer { get; set; } = new Layer("0");
    }

    public class Line : EntityObject
    {
        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }

        public Line(Vector2 startPoint, Vector2 endPoint)
        {
            StartPoint = new Vector3(startPoint.X, startPoint.Y, 0);
            EndPoint = new Vector3(endPoint.X, endPoint.Y, 0);
        }
    }

    public class Arc : EntityObject
    {
        public Vector3 Center { get; set; }
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        public Arc(Vector3 center, double radius, double startAngle, double endAngle)
        {
            Center = center;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }
    }

    public class Circle : EntityObject
    {
        public Vector3 Center { get; set; }
        public double Radius { get; set; }

        public Circle(Vector3 center, double radius)
        {
            Center = center;
            Radius = radius;
        }
    }

    /// <summary>
    /// MajorAxis and MinorAxis are the full lengths of the axes.
    /// </summary>
    public class Ellipse : EntityObject
    {
        /// <summary>
        /// Has no rotation or start and end angles, unlike netDxf's Ellipse.
        /// </summary>
        public Vector3 Center { get; set; }
        public double MajorAxis { get; set; }
        public double MinorAxis { get; set; }
    }

    public class Polyline2DVertex
    {
        public Vector2 Position { get; set; }

        public Polyline2DVertex(Vector2 position)
        {
            Position = position;
        }
    }

    public class Polyline2D : EntityObject
    {
        public List<Polyline2DVertex> Vertexes { get; } = new List<Polyline2DVertex>();
        public bool IsClosed { get; set; }
    }
}
