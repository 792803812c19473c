using System;
using System.Numerics;

namespace sharpReflex
{
    /// <summary>
    /// A sound source at Ubicacion that casts rays every Delta degrees over Cobertura degrees,
    /// centred on Direccion. Angles are in degrees, counter-clockwise from the X axis.
    /// </summary>
    public class SourcePoint
    {
        public PointD Ubicacion { get; set; }
        public double Cobertura { get; set; }
        public double Delta { get; set; }
        public bool Tiqueado { get; set; }

        public SourcePoint(PointD ubicacion, double cobertura, Vector2 direccion, double delta, bool tiqueado)
        {
            Ubicacion = ubicacion;
            Cobertura = cobertura;
            Direccion = direccion;
            Delta = delta;
            Tiqueado = tiqueado;
        }

        /// <summary>
        /// The direction is kept as an angle, so that a saved project gives it back exactly.
        /// </summary>
        public double AnguloDireccion { get; set; }

        public Vector2 Direccion
        {
            get { return new Vector2((float)Math.Cos(AnguloDireccion * Math.PI / 180), (float)Math.Sin(AnguloDireccion * Math.PI / 180)); }
            set { AnguloDireccion = Math.Atan2(value.Y, value.X) * 180 / Math.PI; }
        }

        public double AnguloInicial => AnguloDireccion - Cobertura / 2;

        public double AnguloFinal => AnguloDireccion + Cobertura / 2;
    }
}
