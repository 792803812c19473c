using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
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
        public static List<PointD> auxVertices = new List<PointD>();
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

        private PointF P(PointD p)
        {
            return MetrosAPixeles(p, pb.ClientSize);
        }

        private void Pb_Paint(object? sender, PaintEventArgs e)
        {
            frmReflex frm = frmReflex.Instance;
            Graphics g = e.Graphics;
            g.SmoothingMode = frm.chkHQ.Checked ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.Clear(frm.lblColorDeFondo.BackColor);
            if (frm.chkBGImage.Checked && backgroundImage != null)
            {
                DibujarImagenDeFondo(g, frm);
            }
            if (frm.chkCuadricula.Checked)
            {
                DibujarGrilla(g, frm);
            }
            if (frm.chkReferencias.Checked)
            {
                DibujarParedes(g, Referencias, Enumerable.Range(0, Referencias.Count), frm.lblColoresReferencias.BackColor, 1, -1, Color.Empty);
            }
            DibujarRayosDeLasFuentes(g, true, false);
            float grosor = (float)frm.nudGrosorParedes.Value;
            List<int> paredes = Participantes(Paredes, p => p.Tiqueado, frm.chklbParedes, frm.chkVerSelecionada);
            List<int> pantallas = Participantes(Pantallas, p => p.Tiqueado, frm.chklbPantallas, frm.chkVerSelecionadaPantalla);
            DibujarParedes(g, Paredes, paredes, frm.lblColoresParedes.BackColor, grosor, frm.chkResaltarSeleccionada.Checked ? frm.chklbParedes.SelectedIndex : -1, frm.lblColorSeleccionado.BackColor);
            DibujarParedes(g, Pantallas, pantallas, frm.lblColoresPantallas.BackColor, grosor, frm.chkResaltarPantallaSeleccionada.Checked ? frm.chklbPantallas.SelectedIndex : -1, frm.lblColorSeleccionPantalla.BackColor);
            List<Pared> superficies = Superficies(frm);
            using (SolidBrush brocha = new SolidBrush(frm.lblColorVertices.BackColor))
            {
                foreach (Pared pared in superficies)
                {
                    foreach (PointF v in new[] { P(pared.VerticeInicial), P(pared.VerticeFinal) })
                    {
                        g.FillRectangle(brocha, v.X - grosor / 2 - 1, v.Y - grosor / 2 - 1, grosor + 2, grosor + 2);
                    }
                }
            }
            List<int> fuentes = Participantes(Fuentes, f => f.Tiqueado, frm.chklbFuentes, frm.chkVerFuenteSeleccionada);
            if (frm.chkImagenes.Checked)
            {
                // The mirror image of each source in the line of each wall and screen.
                foreach (int i in fuentes)
                {
                    foreach (Pared s in superficies)
                    {
                        Marca(g, Espejo(Fuentes[i].Ubicacion, s), frm.lblColorFuente.BackColor);
                    }
                }
            }
            int seleccionada = frm.chkResaltarFuenteSeleccionada.Checked ? frm.chklbFuentes.SelectedIndex : -1;
            foreach (int i in fuentes)
            {
                DibujarFuente(g, Fuentes[i], i == seleccionada ? frm.lblColorSeleccionado.BackColor : frm.lblColorFuente.BackColor);
            }
            // The measuring points and the distance between them.
            foreach (PointD? p in new[] { frm.pd1, frm.pd2 })
            {
                if (p != null)
                {
                    Marca(g, p, frm.lblColorSeleccionado.BackColor);
                }
            }
            if (frm.pd1 != null && frm.pd2 != null)
            {
                using (Pen lapiz = new Pen(frm.lblColorSeleccionado.BackColor, 1) { DashStyle = DashStyle.Dash })
                {
                    g.DrawLine(lapiz, P(frm.pd1), P(frm.pd2));
                }
            }
            using (SolidBrush brocha = new SolidBrush(frm.lblColorNumerosGrilla.BackColor))
            {
                g.DrawString(drawInfoText, letra, brocha, 10, 10);
                g.DrawString(drawInstText, letra, brocha, 10, pb.ClientSize.Height - g.MeasureString(drawInstText, letra).Height - 10);
                Point raton = pb.PointToClient(Control.MousePosition);
                g.DrawString(drawLabelText, letra, brocha, raton.X + 15, raton.Y + 15);
            }
        }

        private static readonly Font letra = new Font(FontFamily.GenericSansSerif, 8f);

        /// <summary>
        /// The image, turned by bakImgRot, with its centre at the origin moved by the offsets; its
        /// pixels are nudEscalaBGImage per cent of the scale over bakImgScaleIni.
        /// </summary>
        private void DibujarImagenDeFondo(Graphics g, frmReflex frm)
        {
            Image imagen = backgroundImage!;
            float factor = (float)((double)frm.nudEscalaBGImage.Value / 100 * scale / frm.bakImgScaleIni);
            PointF centro = P(new PointD((double)frm.nudBgImgXOffset.Value, (double)frm.nudBgImgYOffset.Value));
            GraphicsState estado = g.Save();
            g.TranslateTransform(centro.X, centro.Y);
            g.RotateTransform((float)frm.bakImgRot);
            g.DrawImage(imagen, -imagen.Width * factor / 2, -imagen.Height * factor / 2, imagen.Width * factor, imagen.Height * factor);
            g.Restore(estado);
        }

        /// <summary>
        /// Lines every metre, or every 2, 5, 10, 20... metres when zoomed out, so that they stay
        /// at least 20 pixels apart; each labelled with its value at the canvas edge.
        /// </summary>
        private void DibujarGrilla(Graphics g, frmReflex frm)
        {
            double paso = 1;
            for (int i = 0; paso * scale < 20; i++)
            {
                paso *= i % 3 == 1 ? 2.5 : 2;
            }
            Size lienzo = pb.ClientSize;
            PointD min = PixelesAMetros(new PointF(0, lienzo.Height), lienzo);
            PointD max = PixelesAMetros(new PointF(lienzo.Width, 0), lienzo);
            using (Pen lapiz = new Pen(frm.lblColorGrilla.BackColor, 1))
            using (SolidBrush brocha = new SolidBrush(frm.lblColorNumerosGrilla.BackColor))
            {
                for (long n = (long)Math.Ceiling(min.X / paso); n * paso <= max.X; n++)
                {
                    float x = P(new PointD(n * paso, 0)).X;
                    g.DrawLine(lapiz, x, 0, x, lienzo.Height);
                    g.DrawString((n * paso).ToString(), letra, brocha, x + 2, 2);
                }
                for (long n = (long)Math.Ceiling(min.Y / paso); n * paso <= max.Y; n++)
                {
                    float y = P(new PointD(0, n * paso)).Y;
                    g.DrawLine(lapiz, 0, y, lienzo.Width, y);
                    g.DrawString((n * paso).ToString(), letra, brocha, 2, y + 2);
                }
            }
        }

        private void DibujarParedes(Graphics g, List<Pared> lista, IEnumerable<int> indices, Color color, float grosor, int seleccionada, Color colorSeleccion)
        {
            using (Pen lapiz = new Pen(color, grosor))
            using (Pen resaltado = new Pen(colorSeleccion, grosor))
            {
                foreach (int i in indices)
                {
                    g.DrawLine(i == seleccionada ? resaltado : lapiz, P(lista[i].VerticeInicial), P(lista[i].VerticeFinal));
                }
            }
        }

        /// <summary>
        /// A dot with its coverage drawn as a pie, or a circle when it covers all round.
        /// </summary>
        private void DibujarFuente(Graphics g, SourcePoint fuente, Color color)
        {
            PointF c = P(fuente.Ubicacion);
            using (SolidBrush brocha = new SolidBrush(color))
            using (Pen lapiz = new Pen(color, 1.5f))
            {
                g.FillEllipse(brocha, c.X - 5, c.Y - 5, 10, 10);
                if (fuente.Cobertura >= 360)
                {
                    g.DrawEllipse(lapiz, c.X - 25, c.Y - 25, 50, 50);
                }
                else
                {
                    // The canvas turns clockwise, y down.
                    g.DrawPie(lapiz, c.X - 25, c.Y - 25, 50, 50, (float)-fuente.AnguloFinal, (float)fuente.Cobertura);
                }
            }
        }

        private void Marca(Graphics g, PointD p, Color color)
        {
            PointF c = P(p);
            using (Pen lapiz = new Pen(color, 2))
            {
                g.DrawLine(lapiz, c.X - 5, c.Y - 5, c.X + 5, c.Y + 5);
                g.DrawLine(lapiz, c.X - 5, c.Y + 5, c.X + 5, c.Y - 5);
            }
        }

        /// <summary>
        /// The indices of the ticked elements of a list, or only the selected one while its See
        /// Selected box is on and one is selected.
        /// </summary>
        private static List<int> Participantes<T>(List<T> lista, Func<T, bool> tiqueado, ListBox lb, CheckBox verSeleccionada)
        {
            int sel = lb.SelectedIndex;
            return Enumerable.Range(0, lista.Count).Where(i => tiqueado(lista[i]) && (!verSeleccionada.Checked || sel < 0 || i == sel)).ToList();
        }

        /// <summary>
        /// The walls and screens that take part in tracing.
        /// </summary>
        private static List<Pared> Superficies(frmReflex frm)
        {
            return Participantes(Paredes, p => p.Tiqueado, frm.chklbParedes, frm.chkVerSelecionada).Select(i => Paredes[i])
                .Concat(Participantes(Pantallas, p => p.Tiqueado, frm.chklbPantallas, frm.chkVerSelecionadaPantalla).Select(i => Pantallas[i])).ToList();
        }

        /// <summary>
        /// The mirror image of a point in the line of a wall.
        /// </summary>
        private static PointD Espejo(PointD p, Pared pared)
        {
            PointD a = pared.VerticeInicial;
            double ex = pared.VerticeFinal.X - a.X, ey = pared.VerticeFinal.Y - a.Y;
            double t = ((p.X - a.X) * ex + (p.Y - a.Y) * ey) / (ex * ex + ey * ey);
            return new PointD(2 * (a.X + t * ex) - p.X, 2 * (a.Y + t * ey) - p.Y);
        }

        /// <summary>
        /// The distance along the ray from p in direction (dx, dy) to the wall, or
        /// double.MaxValue when it misses it.
        /// </summary>
        private static double Choque(PointD p, double dx, double dy, Pared pared)
        {
            double ex = pared.VerticeFinal.X - pared.VerticeInicial.X, ey = pared.VerticeFinal.Y - pared.VerticeInicial.Y;
            double wx = pared.VerticeInicial.X - p.X, wy = pared.VerticeInicial.Y - p.Y;
            double d = dx * ey - dy * ex;
            if (d == 0)
            {
                return double.MaxValue;
            }
            double t = (wx * ey - wy * ex) / d;
            double u = (wx * dy - wy * dx) / d;
            return t > 0 && u >= 0 && u <= 1 ? t : double.MaxValue;
        }

        /// <summary>
        /// The points a ray from origen at angulo degrees goes through: to its nearest hit, then,
        /// reflected on each wall or screen, on up to the order given; a boundary ends it.
        /// Segment k, from point k to point k + 1, is the k-th reflected one (0 direct).
        /// </summary>
        private static List<PointD> TrazarRayo(PointD origen, double angulo, List<Pared> superficies, int reflexiones)
        {
            List<PointD> puntos = new List<PointD> { origen };
            List<Pared> todas = superficies.Concat(Boundaries).ToList();
            double dx = Math.Cos(angulo * Math.PI / 180), dy = Math.Sin(angulo * Math.PI / 180);
            PointD p = origen;
            for (int k = 0; k <= reflexiones; k++)
            {
                int choque = -1;
                double t = double.MaxValue;
                for (int i = 0; i < todas.Count; i++)
                {
                    double ti = Choque(p, dx, dy, todas[i]);
                    if (ti < t)
                    {
                        t = ti;
                        choque = i;
                    }
                }
                if (choque < 0)
                {
                    break;
                }
                PointD q = new PointD(p.X + dx * t, p.Y + dy * t);
                puntos.Add(q);
                if (choque >= superficies.Count)
                {
                    break;
                }
                // Specular reflection: d - 2 (d.n) n, n the unit normal of the surface.
                Pared s = todas[choque];
                double largo = s.getLargo();
                double nx = -(s.VerticeFinal.Y - s.VerticeInicial.Y) / largo, ny = (s.VerticeFinal.X - s.VerticeInicial.X) / largo;
                double dn = dx * nx + dy * ny;
                dx -= 2 * dn * nx;
                dy -= 2 * dn * ny;
                // A tiny step off the surface, so that the ray does not hit it again.
                p = new PointD(q.X + dx * 1e-6, q.Y + dy * 1e-6);
            }
            return puntos;
        }

        /// <summary>
        /// The rays of a source in angle order, Delta degrees apart from AnguloInicial to
        /// AnguloFinal, or all round when it covers 360 degrees or more.
        /// </summary>
        private static List<List<PointD>> RayosDeFuente(SourcePoint fuente, List<Pared> superficies, int reflexiones)
        {
            int n = fuente.Cobertura >= 360 ? (int)Math.Ceiling(360 / fuente.Delta - 1e-9) : (int)Math.Floor(fuente.Cobertura / fuente.Delta + 1e-9) + 1;
            return Enumerable.Range(0, n).Select(i => TrazarRayo(fuente.Ubicacion, fuente.AnguloInicial + i * fuente.Delta, superficies, reflexiones)).ToList();
        }

        private static Color ColorDeOrden(frmReflex frm, int k)
        {
            Label[] etiquetas = { frm.lblColorRayosFuente, frm.lblColorRayo1, frm.lblColorRayo2, frm.lblColorRayo3, frm.lblColorRayo4, frm.lblColorRayo5, frm.lblColorRayo6, frm.lblColorRayo7 };
            return etiquetas[Math.Min(k, 7)].BackColor;
        }

        /// <summary>
        /// Traces the rays of the sources that take part. When dibujar, draws their coverage
        /// polygons (if on) and the segments shown; when exportarDXF, adds those segments to
        /// auxDXFLines, in metres.
        /// </summary>
        public void DibujarRayosDeLasFuentes(Graphics g, bool dibujar, bool exportarDXF)
        {
            frmReflex frm = frmReflex.Instance;
            List<Pared> superficies = Superficies(frm);
            int reflexiones = (int)frm.nudNumReflexiones.Value;
            List<int> fuentes = Participantes(Fuentes, f => f.Tiqueado, frm.chklbFuentes, frm.chkVerFuenteSeleccionada);
            List<List<List<PointD>>> rayos = fuentes.Select(i => RayosDeFuente(Fuentes[i], superficies, reflexiones)).ToList();
            if (dibujar && frm.chkFuentePoligono.Checked)
            {
                for (int f = 0; f < rayos.Count; f++)
                {
                    DibujarPoligono(g, frm, rayos[f], Fuentes[fuentes[f]].Cobertura >= 360, Fuentes[fuentes[f]].Delta);
                }
            }
            Pen[] lapices = Enumerable.Range(0, 8).Select(k => new Pen(ColorDeOrden(frm, k), (float)frm.nudGrosorRayos.Value)).ToArray();
            foreach (List<PointD> rayo in rayos.SelectMany(r => r))
            {
                for (int k = 0; k + 1 < rayo.Count; k++)
                {
                    if (!(k == 0 ? frm.chkRayosFuente.Checked : frm.chkRefRays.Checked))
                    {
                        continue;
                    }
                    if (dibujar)
                    {
                        g.DrawLine(lapices[Math.Min(k, 7)], P(rayo[k]), P(rayo[k + 1]));
                    }
                    if (exportarDXF)
                    {
                        auxDXFLines.Add(new netDxf.Entities.Line(new netDxf.Vector2(rayo[k].X, rayo[k].Y), new netDxf.Vector2(rayo[k + 1].X, rayo[k + 1].Y)));
                    }
                }
            }
            foreach (Pen lapiz in lapices)
            {
                lapiz.Dispose();
            }
        }

        /// <summary>
        /// Fills the area between neighbouring rays, order by order: segment k of one ray and of
        /// the next make a quad. The resolution % is the share of the rays used; the transparency
        /// % is the fill's opacity. Rays used stay at most 90 degrees (or one ray) apart, so that
        /// no quad falls on the uncovered side.
        /// </summary>
        private void DibujarPoligono(Graphics g, frmReflex frm, List<List<PointD>> rayos, bool todoAlrededor, double delta)
        {
            List<int> usados = new List<int>();
            double paso = Math.Min(100 / (double)frm.nudResolucionPoligono.Value, Math.Max(1, Math.Floor(90 / delta)));
            for (double x = 0; x < rayos.Count; x += paso)
            {
                usados.Add((int)x);
            }
            if (todoAlrededor)
            {
                usados.Add(usados[0]);
            }
            else if (usados[usados.Count - 1] != rayos.Count - 1)
            {
                usados.Add(rayos.Count - 1);
            }
            int alfa = (int)(frm.nudIntensidadMonocromatico.Value * 255 / 100);
            SolidBrush[] brochas = Enumerable.Range(0, 8).Select(k => new SolidBrush(Color.FromArgb(alfa, ColorDeOrden(frm, frm.chkPoligonoMonocromatico.Checked ? 0 : k)))).ToArray();
            for (int j = 0; j + 1 < usados.Count; j++)
            {
                List<PointD> a = rayos[usados[j]], b = rayos[usados[j + 1]];
                for (int k = 0; k + 1 < Math.Min(a.Count, b.Count); k++)
                {
                    g.FillPolygon(brochas[Math.Min(k, 7)], new[] { P(a[k]), P(a[k + 1]), P(b[k + 1]), P(b[k]) });
                }
            }
            foreach (SolidBrush brocha in brochas)
            {
                brocha.Dispose();
            }
        }
    }
}
