using System;

namespace sharpReflex
{
    /// <summary>
    /// A point in metres, y up. Tipo, Indice and Inicial say what the point belongs to, so that
    /// snapping can tell a vertex of a wall from one of a screen, a source or a mid point.
    /// </summary>
    public class PointD
    {
        public double X { get; set; }
        public double Y { get; set; }
        public string? Tipo { get; set; }
        public int? Indice { get; set; }
        public bool? Inicial { get; set; }

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public PointD(double x, double y, string? tipo, int? indice, bool? inicial)
        {
            X = x;
            Y = y;
            Tipo = tipo;
            Indice = indice;
            Inicial = inicial;
        }
    }
}
