/*
 * Drives the main window's drawing canvas through its private mouse and key handlers and checks
 * the model held in ModuloReflex's static members. Every test starts from Lienzo, which loads
 * walls, screens and sources through the form's list-updating methods, sets references directly
 * and fixes the view. Raton then turns metre coordinates into pixel events, so every point clicked
 * or dragged is given in metres. Assertions read both that shared static state and what the form
 * shows: list rows, check boxes, toolbar buttons, cursor and status bar.
 */
using System.Numerics;
using sharpReflex;

namespace Reflex.Tests
{
    public class LienzoTests
    {
        /// <summary>
        /// The main window with the given model, seen at 100 pixels a metre with the origin at
        /// pixel (200, 200).
        /// </summary>
        private static frmReflex Lienzo(List<Pared> paredes = null, List<Pared> pantallas = null, List<SourcePoint> fuentes = null, List<Pared> referencias = null)
        {
            frmReflex frm = Ayuda.Formulario();
            // The model's lists go in through the form's update methods, so the checked list boxes
            // and ModuloReflex.Paredes, Pantallas and Fuentes are filled together; a null argument
            // becomes an empty list.
            frm.ActualizarChkLbParedes(paredes ?? new List<Pared>());
            frm.ActualizarChkLbPantallas(pantallas ?? new List<Pared>());
            frm.ActualizarChkLbFuentes(fuentes ?? new List<SourcePoint>());
            // References have no list box here, so they are set straight on the static module
            // field.
            ModuloReflex.Referencias = referencias ?? new List<Pared>();
            // Fixed view: x metres maps to pixel 200 + 100x and y metres to 200 − 100y, which
            // Raton relies on.
            ModuloReflex.scale = 100;
            ModuloReflex.centerX = 200;
            ModuloReflex.centerY = 200;
            return frm;
        }

        /// <summary>
        /// Reads a private control or field of the form by name through Ayuda.
        /// </summary>
        private static T C<T>(frmReflex frm, string nombre) => Ayuda.Campo<T>(frm, nombre);

        /// <summary>
        /// Text of the status strip item at index i; the tests read 0 for pointer coordinates, 1
        /// for scale, 2 and 3 for the measured points and 4 for their distance.
        /// </summary>
        private static string Estado(frmReflex frm, int i) => C<StatusStrip>(frm, "ssStatus").Items[i].Text;

        private static Pared P(double x1, double y1, double x2, double y2) => new Pared(new PointD(x1, y1), new PointD(x2, y2));

        /// <summary>
        /// A ticked source with coverage 60, a unit direction vector along +x and a Delta of 1,
        /// which the wheel test raises to 2 with Ctrl.
        /// </summary>
        private static SourcePoint F(double x, double y) => new SourcePoint(new PointD(x, y), 60, new Vector2(1, 0), 1, true);

        // A mouse event at a point in metres of the test's view.
        private static void Raton(frmReflex frm, string evento, double x, double y, MouseButtons boton = MouseButtons.Left, int delta = 0)
        {
            // Screen y grows downward, so y is flipped: (1, 2) becomes pixel (300, 0) and (−1, −2)
            // becomes (100, 400). Rounding puts fractional values such as x = 1.04 on the nearest
            // pixel, 304.
            Ayuda.Llamar(frm, evento, frm.pbReflex, new MouseEventArgs(boton, 1, (int)Math.Round(200 + 100 * x), (int)Math.Round(200 - 100 * y), delta));
        }

        private static void Clic(frmReflex frm, double x, double y, MouseButtons boton = MouseButtons.Left) => Raton(frm, "pbReflex_MouseClick", x, y, boton);

        /// <summary>
        /// Key events are raised with the form itself as sender, since the key handlers belong to
        /// frmReflex.
        /// </summary>
        private static void Tecla(frmReflex frm, string evento, Keys tecla) => Ayuda.Llamar(frm, evento, frm, new KeyEventArgs(tecla));

        /// <summary>
        /// A full drag: press on the current position of a vertex or source, one move to the
        /// target, release there; the handlers see only these three events.
        /// </summary>
        private static void Arrastrar(frmReflex frm, PointD desde, double x, double y)
        {
            Raton(frm, "PbReflex_MouseDown", desde.X, desde.Y);
            Raton(frm, "PbReflex_MouseMove", x, y);
            Raton(frm, "PbReflex_MouseUp", x, y);
        }

        private static void Punto(double x, double y, PointD p)
        {
            // Coordinates are compared to nine decimal places, allowing for rounding in the pixel
            // mapping and snapping arithmetic.
            Assert.Equal(x, p.X, 9);
            Assert.Equal(y, p.Y, 9);
        }

        [Fact]
        public void LasReferenciasSeAgreganConElMouseEnCadenas()
        {
            using (frmReflex frm = Lienzo())
            {
                // Checking the canvas-side box alone also checks the toolbar button and sets the
                // hint text, so either control can start the mode.
                C<CheckBox>(frm, "chkAddReference").Checked = true;
                Assert.True(C<ToolStripButton>(frm, "tsbtnAddReference").Checked);
                Assert.Equal("Add Reference:\n\nClick to add vertices.\n\nDouble click or Esc to end", ModuloReflex.drawInfoText);
                // Three clicks make a chain of two references: (0,0)–(1,0) and (1,0)–(1,2).
                Clic(frm, 0, 0);
                Clic(frm, 1, 0);
                Clic(frm, 1, 2);
                // Esc ends the chain: the next click starts a new one.
                Tecla(frm, "frmReflex_KeyDown", Keys.Escape);
                // This click only opens a new chain with one vertex, so no segment is added and
                // the count stays 2.
                Clic(frm, 3, 3);
                Assert.Equal(2, ModuloReflex.Referencias.Count);
                Punto(1, 0, ModuloReflex.Referencias[1].VerticeInicial);
                Punto(1, 2, ModuloReflex.Referencias[1].VerticeFinal);
                // Joined segments hold separate PointD instances for their shared corner, so a
                // vertex moved in place on one does not move the other.
                Assert.NotSame(ModuloReflex.Referencias[0].VerticeFinal, ModuloReflex.Referencias[1].VerticeInicial);
                // Esc with no chain ends the mode.
                Tecla(frm, "frmReflex_KeyDown", Keys.Escape);
                // The first Esc here closes the chain begun at (3,3), so the mode is still on;
                // only a second Esc, with no chain open, leaves it.
                Assert.True(C<CheckBox>(frm, "chkAddReference").Checked);
                Tecla(frm, "frmReflex_KeyDown", Keys.Escape);
                Assert.False(C<CheckBox>(frm, "chkAddReference").Checked);
                Assert.False(C<ToolStripButton>(frm, "tsbtnAddReference").Checked);
                Assert.Equal("", ModuloReflex.drawInfoText);
                // With the mode off, clicks on the canvas add nothing.
                Clic(frm, 4, 4);
                Clic(frm, 5, 5);
                Assert.Equal(2, ModuloReflex.Referencias.Count);
            }
        }

        [Fact]
        public void ParedesPantallasYFuentesSeDibujanConElMouseUnModoALaVez()
        {
            using (frmReflex frm = Lienzo(fuentes: new List<SourcePoint> { F(0, 0) }))
            {
                ToolStripButton tsbtnAddWall = C<ToolStripButton>(frm, "tsbtnAddWall");
                // Setting Checked on a ToolStripButton raises no Click, so the handler is invoked
                // afterwards to enter the mode.
                tsbtnAddWall.Checked = true;
                Ayuda.Evento(frm, "tsbtnAddWall_Click");
                Assert.True(C<CheckBox>(frm, "chkAddWall").Checked);
                Assert.StartsWith("Add Wall:", ModuloReflex.drawInfoText);
                Clic(frm, 0, 0);
                Clic(frm, 2, 0);
                // The double click ends the chain at its last vertex; the next click starts a new
                // chain with one vertex, which adds nothing, so only one wall exists.
                Raton(frm, "PbReflex_MouseDoubleClick", 2, 0);
                Clic(frm, 3, 3);
                Assert.Single(ModuloReflex.Paredes);
                // The row gives the start vertex and the length, 2 m from (0,0) to (2,0), and the
                // new wall is ticked.
                Assert.Equal("Wall 001:( 000.000, 000.000)m L:002.000m", frm.chklbParedes.Items[0]);
                Assert.True(frm.chklbParedes.GetItemChecked(0));

                // Another mode ends this one and its chain.
                C<CheckBox>(frm, "chkAddScreen").Checked = true;
                // Turning on screen mode clears the wall mode on both its check box and its
                // toolbar button.
                Assert.False(C<CheckBox>(frm, "chkAddWall").Checked);
                Assert.False(tsbtnAddWall.Checked);
                Assert.True(C<ToolStripButton>(frm, "tsbtnAddScreen").Checked);
                Assert.StartsWith("Add Screen:", ModuloReflex.drawInfoText);
                // Two clicks in screen mode make the single screen (0,1)–(1,1).
                Clic(frm, 0, 1);
                Clic(frm, 1, 1);
                Assert.Single(ModuloReflex.Pantallas);
                Punto(0, 1, ModuloReflex.Pantallas[0].VerticeInicial);
                Assert.True(frm.chklbPantallas.GetItemChecked(0));

                C<CheckBox>(frm, "chkAddFuente").Checked = true;
                Assert.True(C<ToolStripButton>(frm, "tsbtnAddSource").Checked);
                // In source mode each of these clicks adds one source, so with the preset source
                // the list reaches three; the new row gives coverage 060.0 and direction 000.0.
                Clic(frm, 4, 4);
                Clic(frm, 5, 4);
                Assert.Equal(3, ModuloReflex.Fuentes.Count);
                Punto(5, 4, ModuloReflex.Fuentes[2].Ubicacion);
                Assert.Equal("Source 003:( 005.000, 004.000)m C:060.0 D: 000.0", frm.chklbFuentes.Items[2]);
                Assert.True(frm.chklbFuentes.GetItemChecked(2));
                Tecla(frm, "frmReflex_KeyDown", Keys.Escape);
                Assert.False(C<CheckBox>(frm, "chkAddFuente").Checked);
                Assert.Equal("", ModuloReflex.drawInfoText);

                // Alt+Click puts the selected source at the point.
                frm.chklbFuentes.SelectedIndex = 0;
                // Keys.Menu with the Alt modifier is the Alt key pressed alone; while it is held,
                // a click moves the selected source instead of drawing.
                Tecla(frm, "frmReflex_KeyDown", Keys.Menu | Keys.Alt);
                Clic(frm, -1, -2);
                Tecla(frm, "frmReflex_KeyUp", Keys.Menu);
                // After Alt is released and with no mode on, this click changes nothing: still
                // three sources, and source 1 stays at (−1,−2) and ticked.
                Clic(frm, 1, 1);
                Assert.Equal(3, ModuloReflex.Fuentes.Count);
                Punto(-1, -2, ModuloReflex.Fuentes[0].Ubicacion);
                Assert.StartsWith("Source 001:(-001.000,-002.000)m", (string)frm.chklbFuentes.Items[0]);
                Assert.True(frm.chklbFuentes.GetItemChecked(0));
            }
        }

        [Fact]
        public void ElLienzoSeArrastraSeAcercaConLaRuedaYMideEntreDosPuntos()
        {
            using (frmReflex frm = Lienzo())
            {
                // The expected centre after the drag is the canvas middle plus the drag's (−W,
                // +20), W and H being the canvas size, not −1 plus it.
                ModuloReflex.scale = 25;
                ModuloReflex.centerX = -1;
                ModuloReflex.centerY = -1;
                Size lienzo = frm.pbReflex.ClientSize;
                // The metre point under pixel (10, 10) before the drag must lie under the release
                // pixel afterwards, so the view moves with the pointer.
                PointD agarrado = ModuloReflex.PixelesAMetros(new PointF(10, 10), lienzo);
                // Dragged past the left edge: the origin's pixel goes negative and stays there.
                Ayuda.Llamar(frm, "PbReflex_MouseDown", frm.pbReflex, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Ayuda.Llamar(frm, "PbReflex_MouseMove", frm.pbReflex, new MouseEventArgs(MouseButtons.Left, 0, 10 - lienzo.Width, 30, 0));
                Ayuda.Llamar(frm, "PbReflex_MouseUp", frm.pbReflex, new MouseEventArgs(MouseButtons.Left, 1, 10 - lienzo.Width, 30, 0));
                Assert.Equal(lienzo.Width / 2.0 - lienzo.Width, ModuloReflex.centerX);
                Assert.Equal(lienzo.Height / 2.0 + 20, ModuloReflex.centerY);
                Punto(agarrado.X, agarrado.Y, ModuloReflex.PixelesAMetros(new PointF(10 - lienzo.Width, 30), lienzo));
                // The status bar shows the pointer's metre coordinates in the invariant "
                // 000.000;-000.000" format: a space before positive values, a minus before
                // negative ones.
                Assert.Equal("Coordinates:(" + agarrado.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + agarrado.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m", Estado(frm, 0));

                // The wheel zooms about the pointer.
                PointD bajo = ModuloReflex.PixelesAMetros(new PointF(50, 60), lienzo);
                // One notch (delta 120) multiplies the scale by 1.1, 25 → 27.5, and moves the
                // centre so the metre point under pixel (50, 60) stays there; −120 divides it back
                // to 25.
                Ayuda.Llamar(frm, "PbReflex_MouseWheel", frm.pbReflex, new MouseEventArgs(MouseButtons.None, 0, 50, 60, 120));
                Assert.Equal(27.5, ModuloReflex.scale, 9);
                Assert.Equal("Scale:027.500", Estado(frm, 1));
                Punto(bajo.X, bajo.Y, ModuloReflex.PixelesAMetros(new PointF(50, 60), lienzo));
                Ayuda.Llamar(frm, "PbReflex_MouseWheel", frm.pbReflex, new MouseEventArgs(MouseButtons.None, 0, 50, 60, -120));
                Assert.Equal(25, ModuloReflex.scale, 9);

                ModuloReflex.scale = 100;
                ModuloReflex.centerX = 200;
                ModuloReflex.centerY = 200;
                // Right clicks measure: the first sets P1; the second sets P2 and the distance,
                // here from (0,1) to (3,−3), with dx 3 and dy −4, giving 5 m.
                Clic(frm, 0, 1, MouseButtons.Right);
                Assert.Equal("P1:( 000.000, 001.000)m", Estado(frm, 2));
                Clic(frm, 3, -3, MouseButtons.Right);
                Assert.Equal("P2:( 003.000,-003.000)m", Estado(frm, 3));
                Assert.Equal("DistP1P2:005.000m", Estado(frm, 4));
                Punto(3, -3, frm.pd2);
                // A third right click starts over: its point becomes P1, P2 is cleared to null and
                // both status items show dashes.
                Clic(frm, 1, 1, MouseButtons.Right);
                Punto(1, 1, frm.pd1);
                Assert.Null(frm.pd2);
                Assert.Equal("P2:(----.---,----.---)m", Estado(frm, 3));
                Assert.Equal("DistP1P2:---.---m", Estado(frm, 4));
            }
        }

        [Fact]
        public void UnVerticeArrastradoSeAjustaYSuFilaLoSigue()
        {
            using (frmReflex frm = Lienzo(new List<Pared> { P(0, 0, 2, 0), P(5, 5, 6, 6) }, new List<Pared> { P(1, 1, 3, 1) }))
            {
                // Under Pointer: the wall whose line is under the pointer is selected.
                Raton(frm, "PbReflex_MouseMove", 5.5, 5.52);
                Assert.Equal(1, frm.chklbParedes.SelectedIndex);
                // Near the start vertex (0,0) of the first wall, the selection switches to that
                // wall and the cursor becomes a hand.
                Raton(frm, "PbReflex_MouseMove", 0.03, 0.02);
                Assert.Equal(0, frm.chklbParedes.SelectedIndex);
                Assert.Equal(Cursors.Hand, frm.pbReflex.Cursor);

                Pared pared = ModuloReflex.Paredes[0];
                // Released at (1.04, 0.97), the vertex snaps to the screen's start (1,1); the wall
                // takes the coordinates rather than the screen's PointD, so the two stay separate
                // objects.
                Arrastrar(frm, pared.VerticeInicial, 1.04, 0.97);
                Punto(1, 1, pared.VerticeInicial);
                Assert.NotSame(ModuloReflex.Pantallas[0].VerticeInicial, pared.VerticeInicial);
                // The row follows the move: start (1,1) and length √2 ≈ 1.414 to the unchanged end
                // (2,0).
                Assert.Equal("Wall 001:( 001.000, 001.000)m L:001.414m", frm.chklbParedes.Items[0]);
                Assert.True(frm.chklbParedes.GetItemChecked(0));

                // A screen's vertex, snapping off; the screen's row is selected.
                C<CheckBox>(frm, "chkSnapEnabled").Checked = false;
                // Without snapping, the end lands at the pointer, giving length √(1.02² + 0.03²) ≈
                // 1.020 from (1,1); dragging it also selects the screen's row.
                Arrastrar(frm, ModuloReflex.Pantallas[0].VerticeFinal, 2.02, 1.03);
                Punto(2.02, 1.03, ModuloReflex.Pantallas[0].VerticeFinal);
                Assert.Equal(0, frm.chklbPantallas.SelectedIndex);
                Assert.Equal("Screen 001:( 001.000, 001.000)m L:001.020m", frm.chklbPantallas.Items[0]);
            }
        }

        [Fact]
        public void ConXOYPulsadaElArrastreSoloCambiaEseEje()
        {
            using (frmReflex frm = Lienzo(new List<Pared> { P(0, 0, 2, 0) }, fuentes: new List<SourcePoint> { F(3, 3) }))
            {
                // While X is held only the x coordinate follows the drag: (2,0) dragged to (1.5,
                // 0.7) ends at (1.5, 0).
                Tecla(frm, "frmReflex_KeyDown", Keys.X);
                Arrastrar(frm, ModuloReflex.Paredes[0].VerticeFinal, 1.5, 0.7);
                Tecla(frm, "frmReflex_KeyUp", Keys.X);
                Punto(1.5, 0, ModuloReflex.Paredes[0].VerticeFinal);

                // Y does the same for y on a source: (3,3) to (4,2) gives (3,2), and the dragged
                // source's row is selected and rewritten.
                Tecla(frm, "frmReflex_KeyDown", Keys.Y);
                Arrastrar(frm, ModuloReflex.Fuentes[0].Ubicacion, 4, 2);
                Tecla(frm, "frmReflex_KeyUp", Keys.Y);
                Punto(3, 2, ModuloReflex.Fuentes[0].Ubicacion);
                Assert.Equal(0, frm.chklbFuentes.SelectedIndex);
                Assert.StartsWith("Source 001:( 003.000, 002.000)m", (string)frm.chklbFuentes.Items[0]);

                // With both keys released the drag is free again, so both coordinates follow.
                Arrastrar(frm, ModuloReflex.Fuentes[0].Ubicacion, 4, 1);
                Punto(4, 1, ModuloReflex.Fuentes[0].Ubicacion);
            }
        }

        [Fact]
        public void LaRuedaConTeclasEditaLaFuenteSeleccionadaYLaAAlternaLosPasos()
        {
            using (frmReflex frm = Lienzo(fuentes: new List<SourcePoint> { F(0, 0) }))
            {
                SourcePoint fuente = ModuloReflex.Fuentes[0];
                frm.chklbFuentes.SelectedIndex = 0;
                // Presses the key with its modifier flag, turns the wheel over the origin and
                // releases the key, as a user holding the key would.
                Action<Keys, Keys, int> rueda = (tecla, modificador, delta) =>
                {
                    Tecla(frm, "frmReflex_KeyDown", tecla | modificador);
                    Raton(frm, "PbReflex_MouseWheel", 0, 0, MouseButtons.None, delta);
                    Tecla(frm, "frmReflex_KeyUp", tecla);
                };
                // In discrete steps, Ctrl with the wheel up raises Delta 1 → 2, Shift up raises
                // coverage 60 → 75 and Alt down lowers direction 0 → −15; the view scale stays
                // 100.
                rueda(Keys.ControlKey, Keys.Control, 120);
                rueda(Keys.ShiftKey, Keys.Shift, 120);
                rueda(Keys.Menu, Keys.Alt, -120);
                Assert.Equal(2, fuente.Delta, 9);
                Assert.Equal(75, fuente.Cobertura, 9);
                Assert.Equal(-15, fuente.AnguloDireccion, 9);
                Assert.Equal(100, ModuloReflex.scale);
                Assert.Equal("Source 001:( 000.000, 000.000)m C:075.0 D:-015.0", frm.chklbFuentes.Items[0]);

                // Incremental: by the editor's increment.
                Tecla(frm, "frmReflex_KeyDown", Keys.A);
                Tecla(frm, "frmReflex_KeyUp", Keys.A);
                // Now each notch moves by the editor's increment: Delta 2 − 0.01 = 1.99, coverage
                // 75 + 0.5 = 75.5, direction −15 + 0.5 = −14.5.
                rueda(Keys.ControlKey, Keys.Control, -120);
                rueda(Keys.ShiftKey, Keys.Shift, 120);
                rueda(Keys.Menu, Keys.Alt, 120);
                Assert.Equal(1.99, fuente.Delta, 9);
                Assert.Equal(75.5, fuente.Cobertura, 9);
                Assert.Equal(-14.5, fuente.AnguloDireccion, 9);

                // Back to discrete steps, which stay within the editor's range.
                Tecla(frm, "frmReflex_KeyDown", Keys.A);
                Tecla(frm, "frmReflex_KeyUp", Keys.A);
                // Both start 10 below 360, less than one 15° step: one step up leaves coverage at
                // 360 and direction at 0.
                fuente.Cobertura = 350;
                fuente.AnguloDireccion = 350;
                rueda(Keys.ShiftKey, Keys.Shift, 120);
                rueda(Keys.Menu, Keys.Alt, 120);
                Assert.Equal(360, fuente.Cobertura, 9);
                Assert.Equal(0, fuente.AnguloDireccion, 9);

                // Mouse direction: the selected source points at the pointer.
                C<CheckBox>(frm, "chkDirMouse").Checked = true;
                // The pointer at (0,2), straight above the source at the origin, gives 90°.
                Raton(frm, "PbReflex_MouseMove", 0, 2);
                Assert.Equal(90, fuente.AnguloDireccion, 9);
            }
        }

        [Fact]
        public void ElAjusteDeEscalaLlevaLaLongitudMarcadaALaMedidaConocida()
        {
            using (frmReflex frm = Lienzo())
            {
                // A blank background image is installed for the adjuster; it is static, so finally
                // clears it again.
                ModuloReflex.backgroundImage = new Bitmap(10, 10);
                try
                {
                    NumericUpDown escala = C<NumericUpDown>(frm, "nudEscalaBGImage");
                    CheckBox ajustar = C<CheckBox>(frm, "chkAjustarEscala");
                    escala.Value = 10;
                    C<NumericUpDown>(frm, "nudMedidaConocida").Value = 4;
                    // Wall mode is on as well, and the asserts below show the adjuster takes the
                    // clicks and no wall is drawn.
                    C<CheckBox>(frm, "chkAddWall").Checked = true;
                    ajustar.Checked = true;
                    Clic(frm, 0, 0);
                    Assert.Single(ModuloReflex.auxVertices);
                    // A marked length of 2 m against a known 4 m takes the image scale from 10 to
                    // 20, in the ratio 4 / 2. The adjuster then turns itself off and drops its
                    // vertex.
                    Clic(frm, 0, 2);
                    Assert.Equal(20, escala.Value);
                    Assert.False(ajustar.Checked);
                    Assert.Empty(ModuloReflex.auxVertices);
                    Assert.Empty(ModuloReflex.Paredes);

                    // Esc cancels it.
                    ajustar.Checked = true;
                    Clic(frm, 0, 0);
                    // Esc after one vertex turns the adjuster off and leaves the scale at 20.
                    Tecla(frm, "frmReflex_KeyDown", Keys.Escape);
                    Assert.False(ajustar.Checked);
                    Assert.Empty(ModuloReflex.auxVertices);
                    Assert.Equal(20, escala.Value);
                }
                finally
                {
                    ModuloReflex.backgroundImage = null;
                }
            }
        }

        [Fact]
        public void ElAjusteEligeElPuntoMasCercanoDeLasClasesActivasSinElArrastrado()
        {
            // Wall 1 starts at (2, 0.06) and the reference at (2.03, 0); the screen's middle is
            // (5, 3).
            List<Pared> paredes = new List<Pared> { P(0, 0, 1, 0), P(2, 0.06, 2, 2) };
            List<Pared> referencias = new List<Pared> { P(2.03, 0, 4, -2) };
            List<Pared> pantallas = new List<Pared> { P(4, 3, 6, 3) };
            using (frmReflex frm = Lienzo(paredes, pantallas, referencias: referencias))
            {
                PointD v = paredes[0].VerticeFinal;
                // Out of reach of everything but itself: it follows the pointer.
                Arrastrar(frm, v, 1.03, 0);
                // Only the dragged vertex itself is near (1.03, 0), and it does not count, so the
                // vertex follows the pointer.
                Punto(1.03, 0, v);
                // The nearest within reach: the reference's vertex before the wall's.
                Arrastrar(frm, v, 2.02, 0.01);
                // From the pointer at (2.02, 0.01) the reference vertex is about 0.014 m away and
                // the wall's about 0.054 m; both are in reach and the nearer one wins.
                Punto(2.03, 0, v);
                // With references off, wall 1's start is the nearest vertex in reach.
                C<CheckBox>(frm, "chkSnapReferences").Checked = false;
                Arrastrar(frm, v, 2.02, 0.01);
                Punto(2, 0.06, v);
                // With walls off too, nothing is in reach, so the vertex stays at the pointer.
                C<CheckBox>(frm, "chkSnapWalls").Checked = false;
                Arrastrar(frm, v, 2.02, 0.01);
                Punto(2.02, 0.01, v);
                // Mid points.
                Arrastrar(frm, v, 5.03, 2.98);
                // Screens are still on, so the screen's mid point (5,3), about 0.036 m from the
                // pointer, is taken.
                Punto(5, 3, v);
                C<CheckBox>(frm, "chkSnapMiddlePoints").Checked = false;
                // With mid points off and the screen's ends far away, the vertex stays at the
                // pointer.
                Arrastrar(frm, v, 5.03, 2.98);
                Punto(5.03, 2.98, v);
            }
        }
    }
}
