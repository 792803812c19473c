/*
 * Tests of what the view draws (ray paths, source images, coverage polygons, grid and references)
 * and of the controls that switch them on and off. Plan builds one fixed scene with a single
 * source at the origin aimed along +x, scale 25, centre (-1, -1) and no references, so each test
 * states only its walls and screens. Rayos reads ray geometry from the DXF line list that
 * DibujarRayosDeLasFuentes fills. Pintar and Hay instead check the picture, looking for a colour
 * in the 3×3 pixels around a point given in metres.
 */
using System.Globalization;
using System.Numerics;
using sharpReflex;

namespace Reflex.Tests
{
    public class VistaTests
    {
        // One source at the origin with a single ray along +x, and the walls and screens given.
        private static void Plan(frmReflex frm, int reflexiones, List<Pared> paredes, List<Pared> pantallas = null, double cobertura = 0)
        {
            // Fixing centre and scale fixes the metre-to-pixel mapping that Hay relies on.
            ModuloReflex.centerX = ModuloReflex.centerY = -1;
            ModuloReflex.scale = 25;
            // References are replaced so none from the default project appear in a picture.
            ModuloReflex.Referencias = new List<Pared>();
            frm.ActualizarChkLbParedes(paredes);
            frm.ActualizarChkLbPantallas(pantallas ?? new List<Pared>());
            // Coverage 0 gives the single ray that the ray-path tests trace; the polygon tests
            // pass 90 or 300.
            frm.ActualizarChkLbFuentes(new List<SourcePoint> { new SourcePoint(new PointD(0, 0), cobertura, new Vector2(1, 0), 1, true) });
            frm.nudNumReflexiones.Value = reflexiones;
            frm.chkHQ.Checked = false;
        }

        private static Pared P(double x1, double y1, double x2, double y2, bool tiqueado = true)
        {
            // An unticked piece is one the ray passes through, as the second test shows.
            return new Pared(new PointD(x1, y1), new PointD(x2, y2)) { Tiqueado = tiqueado };
        }

        // The ray segments the DXF export collects, as "x1,y1 x2,y2".
        private static string Rayos(frmReflex frm)
        {
            using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
            {
                // Drawing goes to a 1×1 bitmap because only the lines added to auxDXFLines are
                // used.
                new ModuloReflex(frm.pbReflex).DibujarRayosDeLasFuentes(g, false, true);
            }
            // Values are rounded to three places, and adding 0.0 turns -0.0 into 0.0 so a
            // coordinate never prints as -0. The invariant culture keeps the point as the decimal
            // separator.
            Func<double, string> n = v => (Math.Round(v, 3) + 0.0).ToString(CultureInfo.InvariantCulture);
            string texto = string.Join(" | ", ModuloReflex.auxDXFLines.Select(l => n(l.StartPoint.X) + "," + n(l.StartPoint.Y) + " " + n(l.EndPoint.X) + "," + n(l.EndPoint.Y)));
            // The list is cleared so that the next call returns only its own segments.
            ModuloReflex.auxDXFLines.Clear();
            return texto;
        }

        private static Bitmap Pintar(frmReflex frm)
        {
            Bitmap bmp = new Bitmap(frm.pbReflex.Width, frm.pbReflex.Height);
            // The whole control is rendered, so the bitmap matches the client size that Hay maps
            // into.
            frm.pbReflex.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
            return bmp;
        }

        // Whether a pixel next to the point (x, y) in metres has the colour.
        private static bool Hay(frmReflex frm, Bitmap bmp, double x, double y, Color color)
        {
            // The 3×3 search around the mapped point absorbs rounding and the width of a drawn
            // line.
            PointF p = ModuloReflex.MetrosAPixeles(new PointD(x, y), frm.pbReflex.ClientSize);
            for (int i = -1; i <= 1; i++)
            {
                for (int j = -1; j <= 1; j++)
                {
                    if (bmp.GetPixel((int)p.X + i, (int)p.Y + j).ToArgb() == color.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void LosRayosSeReflejanEspecularmenteConElColorDeSuOrden()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // A wall at 45 degrees turns the ray from +x to +y, which then runs to the boundary.
                Plan(frm, 1, new List<Pared> { P(1, -1, 3, 1) });
                // Trace: the ray hits the 45 wall at (2, 0), turns to +y and runs to the boundary
                // at y = 1000.
                Assert.Equal("0,0 2,0 | 2,0 2,1000", Rayos(frm));
                frm.lblColorRayosFuente.BackColor = Color.Red;
                frm.lblColorRayo1.BackColor = Color.Blue;
                Bitmap bmp = Pintar(frm);
                // At (1, 0) the direct segment is drawn in the source colour, and at (2, 3.5) the
                // first reflection in ray 1's colour.
                Assert.True(Hay(frm, bmp, 1, 0, Color.Red));
                Assert.True(Hay(frm, bmp, 2, 3.5, Color.Blue));
                frm.chkRayosFuente.Checked = false;
                // With source rays off, only the reflected segment is collected and the red pixel
                // is gone.
                Assert.Equal("2,0 2,1000", Rayos(frm));
                Assert.False(Hay(frm, Pintar(frm), 1, 0, Color.Red));
            }
        }

        [Fact]
        public void ElRayoParaEnElChoqueMasCercanoAtraviesaLoSinTiqueYTerminaEnLaFrontera()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // A screen at x = 2 comes before the wall at x = 3, listed first.
                Plan(frm, 0, new List<Pared> { P(3, -5, 3, 5) }, new List<Pared> { P(2, -5, 2, 5) });
                // The screen at x = 2 ends the ray because the nearest hit wins over list order.
                Assert.Equal("0,0 2,0", Rayos(frm));
                Plan(frm, 0, new List<Pared> { P(3, -5, 3, 5) }, new List<Pared> { P(2, -5, 2, 5, false) });
                // Unticked, the screen is passed through and the ray stops at the wall at x = 3.
                Assert.Equal("0,0 3,0", Rayos(frm));
                // The boundary ends the ray whatever the order left.
                Plan(frm, 5, new List<Pared>());
                Assert.Equal("0,0 1000,0", Rayos(frm));
                // Between two parallel walls the order decides how many segments there are.
                Plan(frm, 2, new List<Pared> { P(2, -5, 2, 5), P(-3, -5, -3, 5) });
                // Trace with 2 reflections: out to x = 2, back to x = -3, then out to x = 2 again.
                // That makes three segments, the direct one plus one per reflection.
                Assert.Equal("0,0 2,0 | 2,0 -3,0 | -3,0 2,0", Rayos(frm));
            }
        }

        [Fact]
        public void LasImagenesDeLaFuenteSeMarcanDetrasDeCadaPared()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Plan(frm, 0, new List<Pared>(), new List<Pared> { P(2, -5, 2, 5) });
                frm.lblColorFuente.BackColor = Color.Lime;
                // The mirror of the origin in the screen at x = 2 is x = 4. Nothing is drawn there
                // until the menu item is used, and that item also ticks chkImagenes.
                Assert.False(Hay(frm, Pintar(frm), 4, 0, Color.Lime));
                Ayuda.Evento(frm, "imágenesToolStripMenuItem_Click");
                Assert.True(frm.chkImagenes.Checked);
                Assert.True(Hay(frm, Pintar(frm), 4, 0, Color.Lime));
            }
        }

        [Fact]
        public void ElPoligonoCubreCadaOrdenConSuColorOUnoSolo()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // A 90 degree source before a wall: the direct wedge |y| <= x and, reflected,
                // |y| <= 4 - x.
                Plan(frm, 1, new List<Pared> { P(2, -5, 2, 5) }, cobertura: 90);
                // Rays are hidden so that only the polygon fill colours the tested pixels.
                frm.chkRayosFuente.Checked = false;
                frm.chkRefRays.Checked = false;
                frm.nudIntensidadMonocromatico.Value = 100;
                frm.lblColorRayosFuente.BackColor = Color.Red;
                frm.lblColorRayo1.BackColor = Color.Blue;
                // (1.5, 0.2) lies in the direct wedge, since 0.2 ≤ 1.5. (0.5, 2.3) lies outside it
                // but inside the reflected one, since 2.3 ≤ 4 − 0.5 = 3.5.
                Assert.False(Hay(frm, Pintar(frm), 1.5, 0.2, Color.Red));
                Ayuda.Evento(frm, "poligonoToolStripMenuItem_Click");
                Bitmap bmp = Pintar(frm);
                Assert.True(Hay(frm, bmp, 1.5, 0.2, Color.Red));
                Assert.True(Hay(frm, bmp, 0.5, 2.3, Color.Blue));
                Ayuda.Evento(frm, "monocromáticoToolStripMenuItem_Click");
                // Monochrome fills the reflected region in the source colour too, so that point
                // turns red.
                Assert.True(Hay(frm, Pintar(frm), 0.5, 2.3, Color.Red));
            }
        }

        [Fact]
        public void ConPocaResolucionElPoligonoQuedaDelLadoCubierto()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // A 300 degree source facing +x in a closed box: the wedge about -x is uncovered.
                Plan(frm, 0, new List<Pared> { P(4, -4, 4, 4), P(4, 4, -4, 4), P(-4, 4, -4, -4), P(-4, -4, 4, -4) }, cobertura: 300);
                // A ray spacing of 5 with the lowest resolution gives a coarse polygon, which
                // still must not spill into the gap.
                ModuloReflex.Fuentes[0].Delta = 5;
                frm.chkRayosFuente.Checked = false;
                frm.chkRefRays.Checked = false;
                frm.nudIntensidadMonocromatico.Value = 100;
                frm.lblColorRayosFuente.BackColor = Color.Red;
                frm.nudResolucionPoligono.Value = 1;
                frm.chkFuentePoligono.Checked = true;
                Bitmap bmp = Pintar(frm);
                Assert.True(Hay(frm, bmp, 2, 0, Color.Red));
                Assert.False(Hay(frm, bmp, -2, 0, Color.Red));
            }
        }

        [Fact]
        public void LaCuadriculaYLasReferenciasSeMuestranOSeOcultan()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Plan(frm, 0, new List<Pared>());
                // With no source, no ray or polygon covers the grid or reference pixels.
                ModuloReflex.Fuentes.Clear();
                ModuloReflex.Referencias = new List<Pared> { P(-5, -3.5, 5, -3.5) };
                frm.lblColorGrilla.BackColor = Color.Lime;
                frm.lblColoresReferencias.BackColor = Color.Blue;
                Bitmap bmp = Pintar(frm);
                // The grid is on at start, as the lime pixel near (1, 0.5) shows. The reference
                // line at y = -3.5 appears in blue.
                Assert.True(Hay(frm, bmp, 1, 0.5, Color.Lime));
                Assert.True(Hay(frm, bmp, 0.5, -3.5, Color.Blue));
                // The menu item turns the grid off, and unticking chkReferencias hides the
                // reference line.
                Ayuda.Evento(frm, "activarCuadrículaToolStripMenuItem_Click");
                frm.chkReferencias.Checked = false;
                bmp = Pintar(frm);
                Assert.False(Hay(frm, bmp, 1, 0.5, Color.Lime));
                Assert.False(Hay(frm, bmp, 0.5, -3.5, Color.Blue));
            }
        }

        [Fact]
        public void LosMandosDeRayosYReferenciasSeMantienenAlPaso()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                CheckBox todos = Ayuda.Campo<CheckBox>(frm, "chkAllRays");
                ToolStripButton rayosOff = Ayuda.Campo<ToolStripButton>(frm, "tsbtnRaysOff");
                ToolStripButton refsOff = Ayuda.Campo<ToolStripButton>(frm, "tsbtnRefsOff");
                // This menu item turns off source rays and the all-rays box but leaves
                // reflected-ray rendering on.
                Ayuda.Evento(frm, "rayosFuenteToolStripMenuItem1_Click");
                Assert.False(frm.chkRayosFuente.Checked);
                Assert.False(todos.Checked);
                Assert.True(frm.chkRefRays.Checked);
                rayosOff.Checked = true;
                // The other item turns both back on and unchecks tsbtnRaysOff even though it had
                // been set.
                Ayuda.Evento(frm, "rayosToolStripMenuItem_Click");
                Assert.True(frm.chkRayosFuente.Checked);
                Assert.True(todos.Checked);
                Assert.False(rayosOff.Checked);
                frm.chkReferencias.Checked = false;
                // Unticking references checks tsbtnRefsOff, so the toolbar button and the box stay
                // in step.
                Assert.True(refsOff.Checked);
            }
        }
    }
}
