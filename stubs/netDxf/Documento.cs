// Stand-in for the netDxf library: the document, its header and its collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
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
    /// <summary>
    /// Save writes DXF R12 (AC1009): the file carries no handles, which later versions require.
    /// </summary>
    public enum DxfVersion
    {
        AutoCad12
    }

    /// <summary>
    /// InsUnits is the drawing's length unit, from $INSUNITS. A new drawing is in metres, as Reflex
    /// is.
    /// </summary>
    public class HeaderVariables
    {
        public DxfVersion AcadVer { get; set; } = DxfVersion.AutoCad12;
        public DrawingUnits InsUnits { get; set; } = DrawingUnits.Meters;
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
        internal readonly List<EntityObject> entidades = new List<EntityObject>();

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

        /// <summary>
        /// Writes ASCII DXF: the header's version and units, the LAYER table, and the LINE, ARC and
        /// CIRCLE entities.
        /// </summary>
        public void Save(string file)
        {
            StringBuilder texto = new StringBuilder();
            void Par(int codigo, object valor) => texto.Append(codigo).Append("\r\n").Append(Convert.ToString(valor, CultureInfo.InvariantCulture)).Append("\r\n");
            void Punto(int codigo, Vector3 punto)
            {
                Par(codigo, punto.X);
                Par(codigo + 10, punto.Y);
                Par(codigo + 20, punto.Z);
            }

            // A layer named only by an entity is written too.
            foreach (EntityObject entidad in Entities.entidades)
            {
                Layers.Add(entidad.Layer);
            }
            Par(0, "SECTION");
            Par(2, "HEADER");
            Par(9, "$ACADVER");
            Par(1, "AC1009");
            Par(9, "$INSUNITS");
            Par(70, (int)DrawingVariables.InsUnits);
            Par(0, "ENDSEC");
            Par(0, "SECTION");
            Par(2, "TABLES");
            Par(0, "TABLE");
            Par(2, "LAYER");
            Par(70, Layers.Count());
            foreach (Layer capa in Layers)
            {
                Par(0, "LAYER");
                Par(2, capa.Name);
                Par(70, 0);
                Par(62, capa.Color.Index);
                Par(6, "CONTINUOUS");
            }
            Par(0, "ENDTAB");
            Par(0, "ENDSEC");
            Par(0, "SECTION");
            Par(2, "ENTITIES");
            foreach (EntityObject entidad in Entities.entidades)
            {
                // Ellipse and Polyline2D entities are not written here, whereas netDxf saves every
                // entity the document holds.
                switch (entidad)
                {
                    case Line linea:
                        Par(0, "LINE");
                        Par(8, linea.Layer.Name);
                        Punto(10, linea.StartPoint);
                        Punto(11, linea.EndPoint);
                        break;
                    case Arc arco:
                        Par(0, "ARC");
                        Par(8, arco.Layer.Name);
                        Punto(10, arco.Center);
                        Par(40, arco.Radius);
                        Par(50, arco.StartAngle);
                        Par(51, arco.EndAngle);
                        break;
                    case Circle circulo:
                        Par(0, "CIRCLE");
                        Par(8, circulo.Layer.Name);
                        Punto(10, circulo.Center);
                        Par(40, circulo.Radius);
                        break;
                }
            }
            Par(0, "ENDSEC");
            Par(0, "EOF");
            File.WriteAllText(file, texto.ToString());
        }

        /// <summary>
        /// Reads the header's units, the LAYER table and, from the ENTITIES section, LINE, ARC,
        /// CIRCLE, ELLIPSE and LWPOLYLINE; anything else is skipped.
        /// </summary>
        public static DxfDocument Load(string file)
        {
            DxfDocument dxf = new DxfDocument();
            // A drawing that gives no $INSUNITS has no unit.
            dxf.DrawingVariables.InsUnits = DrawingUnits.Unitless;
            string[] lineas = File.ReadAllLines(file);
            List<KeyValuePair<int, string>> registro = new List<KeyValuePair<int, string>>();
            string seccion = "";
            // Each record runs from a code 0 to the next one.
            for (int i = 0; i + 1 < lineas.Length; i += 2)
            {
                int codigo = int.Parse(lineas[i].Trim(), CultureInfo.InvariantCulture);
                if (codigo == 0 && registro.Count > 0)
                {
                    seccion = dxf.Leer(registro, seccion);
                    registro.Clear();
                }
                registro.Add(new KeyValuePair<int, string>(codigo, lineas[i + 1].Trim()));
            }
            return dxf;
        }

        // Takes in one record and gives back the section it leaves the reader in.
        private string Leer(List<KeyValuePair<int, string>> registro, string seccion)
        {
            double Numero(string valor) => double.Parse(valor, CultureInfo.InvariantCulture);
            string Texto(int codigo) => registro.FirstOrDefault(p => p.Key == codigo).Value;
            double N(int codigo) => Numero(Texto(codigo) ?? "0");
            Vector3 P(int codigo) => new Vector3(N(codigo), N(codigo + 10), N(codigo + 20));

            string tipo = registro[0].Value;
            if (tipo == "SECTION")
            {
                int unidades = registro.FindIndex(p => p.Key == 9 && p.Value == "$INSUNITS");
                if (unidades >= 0)
                {
                    DrawingVariables.InsUnits = (DrawingUnits)int.Parse(registro[unidades + 1].Value, CultureInfo.InvariantCulture);
                }
                return Texto(2);
            }
            if (tipo == "LAYER")
            {
                Layers.Add(new Layer(Texto(2)) { Color = new AciColor((short)N(62)) });
            }
            if (seccion != "ENTITIES")
            {
                return seccion;
            }
            EntityObject entidad = null;
            switch (tipo)
            {
                case "LINE":
                    entidad = new Line(new Vector2(N(10), N(20)), new Vector2(N(11), N(21)));
                    break;
                case "ARC":
                    entidad = new Arc(P(10), N(40), N(50), N(51));
                    break;
                case "CIRCLE":
                    entidad = new Circle(P(10), N(40));
                    break;
                case "ELLIPSE":
                    // The major axis' end is given from the centre; 40 is the minor to major ratio.
                    double mayor = 2 * Math.Sqrt(N(11) * N(11) + N(21) * N(21) + N(31) * N(31));
                    // Codes 41 and 42 and the axis direction are not read, so every loaded ellipse
                    // is whole and unrotated, unlike netDxf's reader.
                    entidad = new Ellipse { Center = P(10), MajorAxis = mayor, MinorAxis = mayor * N(40) };
                    break;
                case "LWPOLYLINE":
                    Polyline2D polilinea = new Polyline2D { IsClosed = ((int)N(70) & 1) == 1 };
                    for (int i = 0; i + 1 < registro.Count; i++)
                    {
                        if (registro[i].Key == 10)
                        {
                            // Bulges (code 42) are not kept, so arc segments come in straight;
                            // netDxf keeps each vertex's bulge.
                            polilinea.Vertexes.Add(new Polyline2DVertex(new Vector2(Numero(registro[i].Value), Numero(registro[i + 1].Value))));
                        }
                    }
                    entidad = polilinea;
                    break;
            }
            if (entidad != null)
            {
                // A layer that the LAYER table left out is made here.
                entidad.Layer = Layers.Add(new Layer(Texto(8) ?? "0"));
                Entities.Add(entidad);
            }
            return seccion;
        }
    }
}
