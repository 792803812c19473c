// Stand-in for the netDxf library: the document, its header and its collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using netDxf.Units;

namespace netDxf.Units
{
    public enum DrawingUnits
    {
        Unitless = 0,
        Inches = 1,
        Feet = 2,
        Miles = 3,
        Millimeters = 4,
        Centimeters = 5,
        Meters = 6,
        Kilometers = 7,
        Yards = 10
    }

    public enum AngleUnitType
    {
        DecimalDegrees = 0,
        DegreesMinutesSeconds = 1,
        Gradians = 2,
        Radians = 3,
        SurveyorUnits = 4
    }
}

namespace netDxf.Header
{
    public enum DxfVersion
    {
        AutoCad2000
    }

    /// <summary>
    /// LUnits gives the drawing's length unit, the one $INSUNITS holds.
    /// </summary>
    public class HeaderVariables
    {
        public DxfVersion AcadVer { get; set; } = DxfVersion.AutoCad2000;
        public DrawingUnits InsUnits { get; set; } = DrawingUnits.Unitless;
        public DrawingUnits LUnits => InsUnits;
        public AngleUnitType AUnits { get; set; } = AngleUnitType.DecimalDegrees;
    }
}

namespace netDxf.Objects
{
    public class Layers : IEnumerable<Layer>
    {
        private readonly List<Layer> capas = new List<Layer>();

        public Layer Add(Layer layer)
        {
            Layer? existente = capas.FirstOrDefault(c => c.Name == layer.Name);
            if (existente != null)
            {
                return existente;
            }
            capas.Add(layer);
            return layer;
        }

        public IEnumerator<Layer> GetEnumerator() => capas.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DrawingEntities
    {
        private readonly List<EntityObject> entidades = new List<EntityObject>();

        public void Add(EntityObject entity)
        {
            entidades.Add(entity);
        }

        public IEnumerable<Line> Lines => entidades.OfType<Line>();
        public IEnumerable<Polyline2D> Polylines2D => entidades.OfType<Polyline2D>();
        public IEnumerable<Circle> Circles => entidades.OfType<Circle>();
        public IEnumerable<Arc> Arcs => entidades.OfType<Arc>();
        public IEnumerable<Ellipse> Ellipses => entidades.OfType<Ellipse>();
    }

}

namespace netDxf
{
    using netDxf.Objects;

    public class DxfDocument
    {
        public Layers Layers { get; } = new Layers();
        public DrawingEntities Entities { get; } = new DrawingEntities();
        public HeaderVariables DrawingVariables { get; } = new HeaderVariables();

        public void Save(string file)
        {
            throw new NotImplementedException();
        }

        public static DxfDocument Load(string file)
        {
            throw new NotImplementedException();
        }
    }
}
