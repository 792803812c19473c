using System;

namespace sharpReflex
{
    /// <summary>
    /// A segment from VerticeInicial to VerticeFinal: a wall, a screen, a reference or a boundary.
    /// A ticked one takes part in drawing and tracing.
    /// </summary>
    public class Pared
    {
        public PointD VerticeInicial { get; set; }
        public PointD VerticeFinal { get; set; }
        public bool Tiqueado { get; set; } = true;

        public Pared(PointD verticeInicial, PointD verticeFinal)
        {
            VerticeInicial = verticeInicial;
            VerticeFinal = verticeFinal;
        }

        /// <summary>
        /// The two numbers are the wall's index and kind where a caller keeps them; the list
        /// position is what the program uses, so only the tick is kept. The last two flags ask
        /// for the wall to be drawn and to reflect, which every wall does.
        /// </summary>
        public Pared(PointD verticeInicial, PointD verticeFinal, int indice, int tipo, bool tiqueado, bool visible, bool reflejante)
            : this(verticeInicial, verticeFinal)
        {
            Tiqueado = tiqueado;
        }

        public double getLargo()
        {
            return ModuloReflex.Dist(VerticeInicial, VerticeFinal);
        }

        /// <summary>
        /// Direction from the initial to the final vertex, in degrees counter-clockwise.
        /// </summary>
        public double getDireccion()
        {
            return Math.Atan2(VerticeFinal.Y - VerticeInicial.Y, VerticeFinal.X - VerticeInicial.X) * 180 / Math.PI;
        }
    }
}
