using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace sharpReflex
{
    /// <summary>
    /// The model of the plan and the engine that paints it on a PictureBox and traces the rays of
    /// its sources.
    /// </summary>
    public class ModuloReflex
    {
        public static List<Pared> Paredes = new List<Pared>();
        public static List<Pared> Pantallas = new List<Pared>();
        public static List<Pared> Referencias = new List<Pared>();
        public static List<SourcePoint> Fuentes = new List<SourcePoint>();
        public static List<Pared> Boundaries = new List<Pared>();
        public static double maxBoundary = 1000;
        public static List<netDxf.Entities.Line> auxDXFLines = new List<netDxf.Entities.Line>();
        public static List<PointD> auxVextx = new List<PointD>();
        public static Image? backgroundImage;
        public static string drawInfoText = string.Empty;
        public static string drawInstText = string.Empty;
        public static string drawLabelText = string.Empty;

        // The view: pixels a metre and the canvas point, in pixels, where the origin lies.
        public static double scale = 25;
        public static double scaleIni = 25;
        public static double scaleAnt = double.NaN;
        public static double centerX = -1;
        public static double centerY = -1;
        public static double centerXant = double.NaN;
        public static double centerYant = double.NaN;

        private static readonly HashSet<PictureBox> pintadas = new HashSet<PictureBox>();
        private readonly PictureBox pb;

        public ModuloReflex(PictureBox pictureBox)
        {
            pb = pictureBox;
            // A second engine on the same box (the ray export) must not paint it again.
            if (pintadas.Add(pictureBox))
            {
                pictureBox.Paint += Pb_Paint;
            }
        }

        public static double Dist(PointD a, PointD b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Canvas pixel of a point in metres: scale pixels a metre, y up, the origin at
        /// (centerX, centerY), or at the canvas centre while those are -1 (the default).
        /// </summary>
        public static PointF MetrosAPixeles(PointD p, Size lienzo)
        {
            double cx = centerX == -1 ? lienzo.Width / 2.0 : centerX;
            double cy = centerY == -1 ? lienzo.Height / 2.0 : centerY;
            return new PointF((float)(cx + p.X * scale), (float)(cy - p.Y * scale));
        }

        public static PointD PixelesAMetros(PointF p, Size lienzo)
        {
            double cx = centerX == -1 ? lienzo.Width / 2.0 : centerX;
            double cy = centerY == -1 ? lienzo.Height / 2.0 : centerY;
            return new PointD((p.X - cx) / scale, (cy - p.Y) / scale);
        }

        private void Pb_Paint(object? sender, PaintEventArgs e)
        {
        }

        public void DibujarRayosDeLasFuentes(Graphics g, bool dibujar, bool exportarDXF)
        {
        }
    }
}
