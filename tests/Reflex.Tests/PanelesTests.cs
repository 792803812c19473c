/*
 * Exercises the form's side panels: the walls, screens and sources list boxes with their
 * coordinate editors, the tick and delete buttons, reference deletion, panel check boxes, colour
 * dialogs, background image loading, image export and the DXF menu hints. Each test opens a fresh
 * form from Ayuda.Formulario, fills the lists through the ActualizarChkLb methods and works the
 * controls as a user would. Setting an editor's Value runs its handler, and private click handlers
 * are invoked by name through Ayuda. Modal dialogs are answered ahead of time with
 * Ayuda.Responder, whose callbacks read or set the dialog before accepting or cancelling it.
 */
using System.Drawing.Imaging;
using sharpReflex;

namespace Reflex.Tests
{
    public class PanelesTests
    {
        private static Pared P(double x1, double y1, double x2, double y2)
        {
            return new Pared(new PointD(x1, y1), new PointD(x2, y2));
        }

        /// <summary>
        /// The direction is set as an angle after construction, so the vector argument is left
        /// default; the 4 is the step that nudDeltaAngulo shows.
        /// </summary>
        private static SourcePoint F(double x, double y, double cobertura, double direccion)
        {
            return new SourcePoint(new PointD(x, y), cobertura, default, 4, true) { AnguloDireccion = direccion };
        }

        private static T C<T>(frmReflex frm, string nombre)
        {
            return Ayuda.Campo<T>(frm, nombre);
        }

        // Sets an editor as the user does: its ValueChanged runs the form's handler.
        private static void Poner(frmReflex frm, string nud, decimal valor)
        {
            C<NumericUpDown>(frm, nud).Value = valor;
        }

        /// <summary>
        /// Checks the editors in order against the expected numbers to six decimals; esperados
        /// needs at least as many entries as nuds.
        /// </summary>
        private static void Editores(frmReflex frm, string[] nuds, params double[] esperados)
        {
            for (int i = 0; i < nuds.Length; i++)
            {
                Assert.Equal(esperados[i], (double)C<NumericUpDown>(frm, nuds[i]).Value, 6);
            }
        }

        /// <summary>
        /// Order used by the wall editor checks: start x, start y, end x, end y, direction in
        /// degrees, length.
        /// </summary>
        private static readonly string[] EditorPared = { "nudParedX", "nudParedY", "nudParedXfin", "nudParedYfin", "nudDireccionPared", "nudLargoPared" };

        [Fact]
        public void ElPanelDeParedesMuestraEditaTiqueaInvierteYBorra()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // Opens the walls panel, which holds the editor whose visibility is checked below.
                C<CheckBox>(frm, "chkParedes").Checked = true;
                frm.ActualizarChkLbParedes(new List<Pared> { P(0, 0, 3, 4), P(1, 1, 1, 3), P(2, 2, 5, 2) });
                Pared pared = ModuloReflex.Paredes[1];
                PointD inicial = pared.VerticeInicial;
                // Selecting row 1, wall (1,1)–(1,3), fills the editors: pointing straight up gives
                // 90° and length 2.
                frm.chklbParedes.SelectedIndex = 1;
                Assert.Equal("Wall 002:", C<Label>(frm, "lblParedNum").Text);
                Editores(frm, EditorPared, 1, 1, 1, 3, 90, 2);
                // Filling the editors keeps the wall's vertex object; it is not replaced.
                Assert.Same(inicial, pared.VerticeInicial);

                // Editing start x moves only the start. From (−2,1) to (1,3) dx is 3 and dy 2, so
                // the direction is atan2(2,3) ≈ 33.69° and the length √13. The row text is rebuilt
                // as TextoFila gives it.
                Poner(frm, "nudParedX", -2);
                Assert.Equal(-2, pared.VerticeInicial.X);
                Assert.Equal(1, pared.VerticeFinal.X);
                Editores(frm, EditorPared, -2, 1, 1, 3, Math.Atan2(2, 3) * 180 / Math.PI, Math.Sqrt(13));
                Assert.Equal(frmReflex.TextoFila("Wall", 1, pared), frm.chklbParedes.Items[1]);
                Poner(frm, "nudParedYfin", 7);
                Assert.Equal(7, pared.VerticeFinal.Y);

                // Unticking a row writes through to the wall's Tiqueado.
                frm.chklbParedes.SetItemChecked(0, false);
                Assert.False(ModuloReflex.Paredes[0].Tiqueado);

                // Reversing swaps the ends, so the row now starts at (1,7) and stays ticked; start
                // x then edits the old end, giving (3,7)–(−2,1).
                Ayuda.Evento(frm, "btnReverseWall_Click");
                Assert.StartsWith("Wall 002:( 001.000, 007.000)", (string)frm.chklbParedes.Items[1]);
                Assert.True(frm.chklbParedes.GetItemChecked(1));
                Poner(frm, "nudParedX", 3);
                Assert.Equal(new[] { 3, 7, -2, 1.0 }, new[] { pared.VerticeInicial.X, pared.VerticeInicial.Y, pared.VerticeFinal.X, pared.VerticeFinal.Y });

                Panel editor = C<Panel>(frm, "panelCoordenadasParedSeleccionada");
                Assert.True(editor.Visible);
                // Deleting the selected wall hides its editor; walls 1 and 3 remain, ending at x 3
                // and 5, and the rows are renumbered so the old third becomes Wall 002.
                Ayuda.Evento(frm, "btnBorrarPared_Click");
                Assert.False(editor.Visible);
                Assert.Equal(new[] { 3.0, 5.0 }, ModuloReflex.Paredes.Select(p => p.VerticeFinal.X));
                Assert.StartsWith("Wall 002:( 002.000", (string)frm.chklbParedes.Items[1]);
                // Deleting the last wall leaves (0,0)–(3,4).
                Ayuda.Evento(frm, "btnBorrarLastWall_Click");
                Assert.Single(frm.chklbParedes.Items);
                Assert.Equal(4, ModuloReflex.Paredes.Single().VerticeFinal.Y);
                Ayuda.Evento(frm, "btnClearWalls_Click");
                Assert.Empty(ModuloReflex.Paredes);
                Assert.Empty(frm.chklbParedes.Items);
                // On an empty list the delete-last button has nothing to remove, and the test
                // expects no exception.
                Ayuda.Evento(frm, "btnBorrarLastWall_Click");
            }
        }

        [Fact]
        public void ElPanelDePantallasMuestraEditaYBorra()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // Row 1 is (2,6)–(5,5); selecting it shows end x 5.
                frm.ActualizarChkLbPantallas(new List<Pared> { P(-4, 5, -1, 6), P(2, 6, 5, 5) });
                frm.chklbPantallas.SelectedIndex = 1;
                Assert.Equal("Screen 002:", C<Label>(frm, "lblPantallaNum").Text);
                Assert.Equal(5, C<NumericUpDown>(frm, "nudPantallaXfin").Value);
                // Raising end y to 8 gives length √(3² + 2²) = √13 ≈ 3.606, with the start
                // unchanged.
                Poner(frm, "nudPantallaYfin", 8);
                Assert.Equal(8, ModuloReflex.Pantallas[1].VerticeFinal.Y);
                Assert.StartsWith("Screen 002:( 002.000, 006.000)m L:003.606m", (string)frm.chklbPantallas.Items[1]);
                // After reversing, the start editor shows the old end's y, 8, and the row is still
                // ticked.
                Ayuda.Evento(frm, "btnReverseScreen_Click");
                Assert.True(frm.chklbPantallas.GetItemChecked(1));
                Assert.Equal(8, C<NumericUpDown>(frm, "nudPantallaY").Value);
                frm.chklbPantallas.SetItemChecked(1, false);
                Assert.False(ModuloReflex.Pantallas[1].Tiqueado);
                // Deleting the selected second screen leaves the first, which starts at x −4.
                Ayuda.Evento(frm, "btnBorrarPantalla_Click");
                Assert.Equal(-4, ModuloReflex.Pantallas.Single().VerticeInicial.X);
                Ayuda.Evento(frm, "btnBorrarLastScreen_Click");
                Assert.Empty(ModuloReflex.Pantallas);
                frm.ActualizarChkLbPantallas(new List<Pared> { P(0, 0, 1, 1) });
                Ayuda.Evento(frm, "btnClearScreens_Click");
                Assert.Empty(frm.chklbPantallas.Items);
            }
        }

        [Fact]
        public void LaDireccionYElLargoGiranYEstiranDesdeElVerticeInicial()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                frm.ActualizarChkLbPantallas(new List<Pared> { P(1, 1, 4, 1) });
                frm.chklbPantallas.SelectedIndex = 0;
                Pared pantalla = ModuloReflex.Pantallas[0];
                // Turning the screen (1,1)–(4,1) to 90° keeps its start and its length 3, so the
                // end goes to (1,4); a length of 5 then puts the end at (1,6).
                Poner(frm, "nudDireccionPantalla", 90);
                Assert.Equal(1, pantalla.VerticeFinal.X, 9);
                Assert.Equal(4, pantalla.VerticeFinal.Y, 9);
                Assert.Equal(1, pantalla.VerticeInicial.Y);
                Poner(frm, "nudLargoPantalla", 5);
                Assert.Equal(6, pantalla.VerticeFinal.Y, 9);
                Editores(frm, new[] { "nudPantallaXfin", "nudPantallaYfin", "nudDireccionPantalla" }, 1, 6, 90);
                Assert.StartsWith("Screen 001:( 001.000, 001.000)m L:005.000m", (string)frm.chklbPantallas.Items[0]);
            }
        }

        [Fact]
        public void SubdividirDejaParedesIgualesEnSuLugar()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Pared antes = P(-1, 0, 0, 0), despues = P(6, 0, 6, 2);
                // The middle wall, (0,0)–(6,0), is built unticked through the longer constructor.
                Pared partida = new Pared(new PointD(0, 0), new PointD(6, 0), 0, 0, false, true, true);
                frm.ActualizarChkLbParedes(new List<Pared> { antes, partida, despues });
                frm.chklbParedes.SelectedIndex = 1;
                // Three parts of 2 m replace the middle wall in its place. They start at x 0, 2
                // and 4, the last ends at 6, and all are unticked like the wall they replace. The
                // neighbours remain the same objects, and the last row is renumbered Wall 005.
                Poner(frm, "nudSubdividirPared", 3);
                Ayuda.Evento(frm, "btnSubdividirPared_Click");
                List<Pared> paredes = ModuloReflex.Paredes;
                Assert.Equal(5, paredes.Count);
                Assert.Same(antes, paredes[0]);
                Assert.Same(despues, paredes[4]);
                for (int i = 1; i <= 3; i++)
                {
                    Assert.Equal(2, paredes[i].getLargo(), 9);
                    Assert.Equal(2 * (i - 1), paredes[i].VerticeInicial.X, 9);
                    Assert.False(paredes[i].Tiqueado);
                    Assert.False(frm.chklbParedes.GetItemChecked(i));
                }
                Assert.Equal(6, paredes[3].VerticeFinal.X, 9);
                Assert.StartsWith("Wall 005:", (string)frm.chklbParedes.Items[4]);
            }
        }

        [Fact]
        public void ElPanelDeFuentesMuestraEditaYBorra()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                C<CheckBox>(frm, "chkFuentes").Checked = true;
                // The first source covers 360°, so selecting it checks Omni, while omniIndice
                // stays −1.
                frm.ActualizarChkLbFuentes(new List<SourcePoint> { F(-7, 0, 360, 0), F(1, 2, 60, 30) });
                frm.chklbFuentes.SelectedIndex = 0;
                Assert.True(C<CheckBox>(frm, "chkOmni").Checked);
                Assert.Equal(-1, C<int>(frm, "omniIndice"));
                // Row 1 fills all five editors, including the step 4, and Omni clears because its
                // coverage is 60.
                frm.chklbFuentes.SelectedIndex = 1;
                Assert.Equal("Source 002:", C<Label>(frm, "lblFuenteNum").Text);
                Editores(frm, new[] { "nudFuenteX", "nudFuenteY", "nudFuenteCobertura", "nudFuenteAngDireccion", "nudDeltaAngulo" }, 1, 2, 60, 30, 4);
                Assert.False(C<CheckBox>(frm, "chkOmni").Checked);

                SourcePoint fuente = ModuloReflex.Fuentes[1];
                // Each editor writes straight into the selected source, and the row is rebuilt as
                // the source overload of TextoFila gives it.
                Poner(frm, "nudFuenteX", 3);
                Poner(frm, "nudFuenteCobertura", 90);
                Poner(frm, "nudFuenteAngDireccion", -45);
                Poner(frm, "nudDeltaAngulo", 2);
                Assert.Equal(new[] { 3, 2, 90, -45, 2.0 }, new[] { fuente.Ubicacion.X, fuente.Ubicacion.Y, fuente.Cobertura, fuente.AnguloDireccion, fuente.Delta });
                Assert.Equal(frmReflex.TextoFila(1, fuente), frm.chklbFuentes.Items[1]);

                frm.chklbFuentes.SetItemChecked(0, false);
                Assert.False(ModuloReflex.Fuentes[0].Tiqueado);
                // The menu item turns on mouse direction by checking chkDirMouse.
                Ayuda.Evento(frm, "direcciónMouseToolStripMenuItem_Click");
                Assert.True(C<CheckBox>(frm, "chkDirMouse").Checked);

                Panel editor = C<Panel>(frm, "panelCoordenadasFuenteSeleccionada");
                Assert.True(editor.Visible);
                // Deleting the selected source hides its editor and leaves the one at x −7.
                Ayuda.Evento(frm, "btnBorrarFuenteSeleccionada_Click");
                Assert.False(editor.Visible);
                Assert.Equal(-7, ModuloReflex.Fuentes.Single().Ubicacion.X);
                Ayuda.Evento(frm, "btnBorrarLastFuente_Click");
                Assert.Empty(ModuloReflex.Fuentes);
                frm.ActualizarChkLbFuentes(new List<SourcePoint> { F(0, 0, 60, 0) });
                Ayuda.Evento(frm, "btnClearFuentes_Click");
                Assert.Empty(frm.chklbFuentes.Items);
            }
        }

        [Fact]
        public void OmniDevuelveCoberturaYDireccionSoloASuFuente()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                frm.ActualizarChkLbFuentes(new List<SourcePoint> { F(0, 0, 60, 30), F(1, 1, 90, 10) });
                List<SourcePoint> fuentes = ModuloReflex.Fuentes;
                CheckBox omni = C<CheckBox>(frm, "chkOmni");
                frm.chklbFuentes.SelectedIndex = 0;
                // Turning Omni on gives the selected source a coverage of 360.
                omni.Checked = true;
                Assert.Equal(360, fuentes[0].Cobertura);
                Poner(frm, "nudFuenteAngDireccion", 100);
                // Selecting another row and coming back keeps Omni checked for this source.
                frm.chklbFuentes.SelectedIndex = 1;
                frm.chklbFuentes.SelectedIndex = 0;
                Assert.True(omni.Checked);
                // Unchecking restores coverage 60 and direction 30, not the 100 set while Omni was
                // on.
                omni.Checked = false;
                Assert.Equal(60, fuentes[0].Cobertura);
                Assert.Equal(30, fuentes[0].AnguloDireccion);

                frm.chklbFuentes.SelectedIndex = 1;
                // Omni now goes to the second source, and the first gets 360 directly; unchecking
                // Omni with the first selected restores neither, so both stay at 360.
                omni.Checked = true;
                fuentes[0].Cobertura = 360;
                frm.chklbFuentes.SelectedIndex = 0;
                omni.Checked = false;
                Assert.Equal(360, fuentes[0].Cobertura);
                Assert.Equal(360, fuentes[1].Cobertura);
            }
        }

        [Fact]
        public void LosBotonesDeTiquesTiqueanLimpianEInvierten()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // The second wall starts unticked, so inverting walls gives false, true; screens
                // and sources start all ticked and invert to false, false.
                frm.ActualizarChkLbParedes(new List<Pared> { P(0, 0, 1, 0), new Pared(new PointD(1, 0), new PointD(1, 1), 0, 0, false, true, true) });
                frm.ActualizarChkLbPantallas(new List<Pared> { P(0, 0, 1, 0), P(1, 0, 1, 1) });
                frm.ActualizarChkLbFuentes(new List<SourcePoint> { F(0, 0, 60, 0), F(1, 1, 60, 0) });
                string[][] botones =
                {
                    new[] { "btnInvertirTiqueados", "btnAllTicked", "btnClearTicked" },
                    new[] { "btnInvertirTiqueadosPantallas", "btnAllTickedPantallas", "btnClearTickedPantallas" },
                    new[] { "btnInvertirFuentesTiqueadas", "btnTodasLasFuentesTiqueadas", "btnLimpiarFuentesTiqueadas" },
                };
                Func<IEnumerable<bool>>[] tiques =
                {
                    () => ModuloReflex.Paredes.Select(p => p.Tiqueado),
                    () => ModuloReflex.Pantallas.Select(p => p.Tiqueado),
                    () => ModuloReflex.Fuentes.Select(f => f.Tiqueado),
                };
                bool[][] invertidos = { new[] { false, true }, new[] { false, false }, new[] { false, false } };
                // For each list the buttons run in turn: invert, tick all, clear all, each checked
                // against the model's Tiqueado values.
                for (int i = 0; i < 3; i++)
                {
                    Ayuda.Evento(frm, botones[i][0] + "_Click");
                    Assert.Equal(invertidos[i], tiques[i]());
                    Ayuda.Evento(frm, botones[i][1] + "_Click");
                    Assert.Equal(new[] { true, true }, tiques[i]());
                    Ayuda.Evento(frm, botones[i][2] + "_Click");
                    Assert.Equal(new[] { false, false }, tiques[i]());
                }
                // The sources list box follows the model, so after clearing no row is checked.
                Assert.Empty(frm.chklbFuentes.CheckedItems);
            }
        }

        [Fact]
        public void LasReferenciasSeBorranDeAtrasYTodas()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                ModuloReflex.Referencias = new List<Pared> { P(0, 0, 1, 0), P(1, 0, 1, 1) };
                // Deleting the last reference removes (1,0)–(1,1) and leaves (0,0)–(1,0).
                Ayuda.Evento(frm, "btnBorrarLastRef_Click");
                Assert.Equal(1, ModuloReflex.Referencias.Single().VerticeFinal.X);
                Assert.Equal(0, ModuloReflex.Referencias.Single().VerticeFinal.Y);
                Ayuda.Evento(frm, "btnClearRefs_Click");
                Assert.Empty(ModuloReflex.Referencias);
                // Once the list is empty, delete-last must run without throwing.
                Ayuda.Evento(frm, "btnBorrarLastRef_Click");
            }
        }

        [Fact]
        public void LasCasillasMuestranYOcultanSusPaneles()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                foreach (string nombre in new[] { "Ver", "Paredes", "Pantallas", "Fuentes", "Preferencias" })
                {
                    CheckBox chk = C<CheckBox>(frm, "chk" + nombre);
                    Panel panel = C<Panel>(frm, "panel" + nombre);
                    // Each box is flipped twice, so both states are checked and the form ends as
                    // it began.
                    chk.Checked = !chk.Checked;
                    Assert.Equal(chk.Checked, panel.Visible);
                    chk.Checked = !chk.Checked;
                    Assert.Equal(chk.Checked, panel.Visible);
                }
            }
        }

        [Fact]
        public void LosColoresSeEligenConElDialogo()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                ColorDialog dialogo = C<ColorDialog>(frm, "cdColores");
                Label rayo = C<Label>(frm, "lblColorRayo3"), fondo = C<Label>(frm, "lblColorDeFondo");
                Color inicial = rayo.BackColor, mostrado = Color.Empty;
                // First the dialog is cancelled: the callback records the colour it opened with
                // and changes it, yet the label keeps its colour.
                Ayuda.Responder(f => { mostrado = dialogo.Color; dialogo.Color = Color.Red; Ayuda.Cancelar(f); });
                Ayuda.Llamar(frm, "lblColorRayo3_Click", rayo, EventArgs.Empty);
                Assert.Equal(inicial.ToArgb(), mostrado.ToArgb());
                Assert.Equal(inicial, rayo.BackColor);
                // Accepting a dark blue sets the label's back colour, and its text is expected
                // white.
                Ayuda.Responder(f => { dialogo.Color = Color.FromArgb(10, 20, 200); Ayuda.Aceptar(f); });
                Ayuda.Llamar(frm, "lblColorRayo3_Click", rayo, EventArgs.Empty);
                Assert.Equal(Color.FromArgb(10, 20, 200).ToArgb(), rayo.BackColor.ToArgb());
                Assert.Equal(Color.White, rayo.ForeColor);
                Ayuda.Responder(f => { dialogo.Color = Color.FromArgb(250, 250, 200); Ayuda.Aceptar(f); });
                // The background label's choice becomes the canvas's back colour.
                Ayuda.Llamar(frm, "lblColorDeFondo_Click", fondo, EventArgs.Empty);
                Assert.Equal(Color.FromArgb(250, 250, 200).ToArgb(), frm.pbReflex.BackColor.ToArgb());
            }
        }

        [Fact]
        public void ResetearColoresDevuelveLosDelProyectoPorDefecto()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Label rayo = C<Label>(frm, "lblColorRayo1");
                rayo.BackColor = Color.Red;
                // The label is compared as an ARGB integer against the project's default for the
                // first ray colour.
                Ayuda.Evento(frm, "btnResetearColores_Click");
                Assert.Equal(-2699867, rayo.BackColor.ToArgb());
            }
        }

        [Fact]
        public void LaImagenDeFondoSeCargaSeRechazaYSeBorra()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                // One real 4×3 PNG and one text file with a .png name, both in the test folder.
                string png = Path.Combine(Ayuda.Carpeta, "fondo.png"), malo = Path.Combine(Ayuda.Carpeta, "malo.png");
                using (Bitmap imagen = new Bitmap(4, 3))
                {
                    imagen.Save(png, ImageFormat.Png);
                }
                File.WriteAllText(malo, "not an image");
                // The scale at load time is kept as bakImgScaleIni, and changing it afterwards
                // leaves that at 40; the image scale editor starts at 100.
                ModuloReflex.scale = 40;
                Ayuda.Responder(Ayuda.Archivo(png));
                Ayuda.Evento(frm, "imagenDeFondoToolStripMenuItem_Click");
                ModuloReflex.scale = 25;
                Assert.Equal(new Size(4, 3), ModuloReflex.backgroundImage.Size);
                Assert.Equal(png, frm.bakImgPath);
                Assert.Equal(40, frm.bakImgScaleIni);
                Assert.Equal(100, C<NumericUpDown>(frm, "nudEscalaBGImage").Value);

                string titulo = null;
                // The unreadable file brings up a message box titled "Background image"; it is
                // accepted, and the earlier path is kept.
                Ayuda.Responder(Ayuda.Archivo(malo), f => { titulo = f.Text; Ayuda.Aceptar(f); });
                Ayuda.Evento(frm, "imagenDeFondoToolStripMenuItem_Click");
                Assert.Equal("Background image", titulo);
                Assert.Equal(png, frm.bakImgPath);

                // Clearing drops the image and empties the path.
                Ayuda.Evento(frm, "borrarFondoToolStripMenuItem_Click");
                Assert.Null(ModuloReflex.backgroundImage);
                Assert.Equal("", frm.bakImgPath);
            }
        }

        [Fact]
        public void ExportarImagenGuardaElLienzoComoPng()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                string ruta = Path.Combine(Ayuda.Carpeta, "lienzo.png");
                // The save dialog is answered with the path; the file written must be a PNG of the
                // canvas's client size.
                Ayuda.Responder(Ayuda.Archivo(ruta));
                Ayuda.Evento(frm, "exportarImagenToolStripMenuItem_Click");
                using (Image imagen = Image.FromFile(ruta))
                {
                    Assert.Equal(ImageFormat.Png, imagen.RawFormat);
                    Assert.Equal(frm.pbReflex.ClientSize, imagen.Size);
                }
            }
        }

        [Fact]
        public void LasAyudasDeDxfMuestranElElementoEnLaInfo()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                foreach (string item in new[] { "importarDXFToolStripMenuItem", "exportarDXFToolStripMenuItem" })
                {
                    // Hovering a DXF menu item puts its text, a colon and its tooltip into the
                    // info box.
                    Ayuda.Evento(frm, item + "_MouseHover");
                    string info = C<RichTextBox>(frm, "rtxtInfo").Text;
                    Assert.StartsWith(C<ToolStripMenuItem>(frm, item).Text + ":", info);
                    Assert.Contains(C<ToolStripMenuItem>(frm, item).ToolTipText, info);
                }
            }
        }
    }
}
