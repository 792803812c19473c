/*
 * Tests of the project lifecycle on a frmReflex form: first start, New, Open, Save and Save As,
 * Reset, the three kinds of import, preferences, exit, a full save-and-open round trip and a
 * rejected file. Every test builds its first form through Inicio, so the default project is
 * loaded. Its counts (1 source, 12 walls, 4 screens, 14 references) are the baseline that Cuentas
 * checks. Files go under Carpeta through Ruta. Dialog answers are given to Responder before the
 * event whose handler asks. Project state lives in static members of ModuloReflex and
 * clsConjuntos, which the tests read directly after each step.
 */
using sharpReflex;
using static Reflex.Tests.Ayuda;

namespace Reflex.Tests
{
    public class ProyectoTests
    {
        /// <summary>
        /// The tests compare clsConjuntos.NombreProyecto with this path to tell whether the project
        /// is still the session rather than a file of the user's own.
        /// </summary>
        private static readonly string Ini = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Reflex", "ini");

        // A first start: no session ini, so the default project.
        private static frmReflex Inicio()
        {
            // Tests that start here do not depend on whatever an earlier test left in the ini.
            File.Delete(Ini);
            return Formulario();
        }

        private static string Ruta(string nombre)
        {
            // Any copy from an earlier run is deleted, so an assertion that reads the file sees
            // only what this test wrote.
            string ruta = Path.Combine(Carpeta, nombre);
            File.Delete(ruta);
            return ruta;
        }

        // The default project saved to a file of its own.
        private static string Defecto(frmReflex frm, string nombre)
        {
            string ruta = Ruta(nombre);
            // The saved file holds the default project, and later tests open, import or reset from
            // it as a known 1, 12, 4, 14 project.
            Llamar(frm, "Guardar", ruta);
            return ruta;
        }

        private static void Cuentas(int fuentes, int paredes, int pantallas, int referencias)
        {
            // The model lists are checked first and the list boxes second, so a failure shows
            // whether the model or only the form lost items. References have no list box and are
            // checked in the model alone. Whole arrays are compared so the failure message shows
            // every count at once.
            Assert.Equal(new[] { fuentes, paredes, pantallas, referencias }, new[] { ModuloReflex.Fuentes.Count, ModuloReflex.Paredes.Count, ModuloReflex.Pantallas.Count, ModuloReflex.Referencias.Count });
            Assert.Equal(new[] { fuentes, paredes, pantallas }, new[] { frmReflex.Instance.chklbFuentes.Items.Count, frmReflex.Instance.chklbParedes.Items.Count, frmReflex.Instance.chklbPantallas.Items.Count });
        }

        [Fact]
        public void ElPrimerArranqueAbreElProyectoPorDefectoDesdeElIni()
        {
            using (frmReflex frm = Inicio())
            {
                // These are the default project's counts, which the later tests reuse as their
                // baseline.
                Cuentas(1, 12, 4, 14);
                // Startup writes the ini and takes it as the project name, so a fresh session has
                // no file of the user's.
                Assert.True(File.Exists(Ini));
                Assert.Equal(Ini, clsConjuntos.NombreProyecto);
                // These are spot checks of values read from the default project: a view centre, a
                // ray colour, the first source's 60 coverage and the first wall's start.
                Assert.Equal(-1.0, ModuloReflex.centerX);
                Assert.Equal(-2699867, Campo<Label>(frm, "lblColorRayo1").BackColor.ToArgb());
                Assert.Equal(60.0, ModuloReflex.Fuentes[0].Cobertura);
                Assert.Equal(-9.0, ModuloReflex.Paredes[0].VerticeInicial.X);
            }
        }

        [Fact]
        public void NuevoDejaElProyectoVacio()
        {
            using (frmReflex frm = Inicio())
            {
                Evento(frm, "nuevoToolStripMenuItem_Click");
                // New empties all four lists, references included.
                Cuentas(0, 0, 0, 0);
            }
        }

        [Fact]
        public void AbrirPideElArchivoYLoAbre()
        {
            using (frmReflex frm = Inicio())
            {
                // The scale set here is written by Defecto's save and must come back from the file
                // after New. The status bar shows it with three integer digits and three decimals,
                // so 40 appears as Scale:040.000.
                ModuloReflex.scale = 40;
                string ruta = Defecto(frm, "abrir.prfx");
                Evento(frm, "nuevoToolStripMenuItem_Click");
                // The answer for the open dialog is set up before the handler that shows it runs.
                Responder(Archivo(ruta));
                Evento(frm, "abrirToolStripMenuItem_Click");
                Cuentas(1, 12, 4, 14);
                Assert.Equal("Scale:040.000", Campo<StatusStrip>(frm, "ssStatus").Items[1].Text);
                Assert.Equal(ruta, clsConjuntos.NombreProyecto);
            }
        }

        [Fact]
        public void GuardarPreguntaSoloSinArchivoPropioYGuardarComoSiempre()
        {
            using (frmReflex frm = Inicio())
            {
                // Both targets start absent, so each file assertion below reads only what these
                // saves wrote.
                string primero = Ruta("guardar.prfx"), segundo = Ruta("guardarcomo.prfx");
                // The session ini is no file of the user's: Save asks.
                Responder(Archivo(primero));
                Evento(frm, "guardarToolStripMenuItem_Click");
                Assert.Equal(primero, clsConjuntos.NombreProyecto);
                // Emptying the walls changes the project, so the file written by the next save can
                // be checked: no walls appear as the count 0 under the walls header.
                frm.ActualizarChkLbParedes(new List<Pared>());
                // There is no Responder before this save, because the project now has a file of
                // its own and Save writes without asking.
                Evento(frm, "tsbtnGuardar_Click");
                Assert.Contains("//Paredes:Xi,Yi,Xf,Yf\n0\n", File.ReadAllText(primero).Replace("\r", ""));
                Responder(Archivo(segundo));
                // Save As asks even when a file is set, moves the project name to the new file and
                // writes exactly the same text.
                Evento(frm, "toolStripButton1_Click");
                Assert.Equal(segundo, clsConjuntos.NombreProyecto);
                Assert.Equal(File.ReadAllText(primero), File.ReadAllText(segundo));
            }
        }

        [Fact]
        public void ResetearVuelveAlProyectoGuardado()
        {
            using (frmReflex frm = Inicio())
            {
                // The project must come from its own file so that Reset has something to return
                // to. Clearing walls and references afterwards shows that Reset reloads both.
                Llamar(frm, "Abrir", Defecto(frm, "resetear.prfx"), false);
                frm.ActualizarChkLbParedes(new List<Pared>());
                ModuloReflex.Referencias.Clear();
                Evento(frm, "toolStripButton2_Click");
                Cuentas(1, 12, 4, 14);
            }
        }

        [Fact]
        public void ImportarSumaLasPiezasYNoCambiaNadaMas()
        {
            using (frmReflex frm = Inicio())
            {
                string ruta = Defecto(frm, "importar.prfx");
                ModuloReflex.scale = 40;
                // Scale and grid colour change only after the file is written, so finding them
                // unchanged below shows that importing left the view settings alone.
                Campo<Label>(frm, "lblColorGrilla").BackColor = Color.Red;
                // Twice: the handler disposes odAbrir, which must still work.
                for (int i = 0; i < 2; i++)
                {
                    Responder(Archivo(ruta));
                    Evento(frm, "importarToolStripMenuItem_Click");
                }
                // Two imports of 1, 12, 4 and 14 on top of the baseline give 1+2 = 3, 12+24 = 36,
                // 4+8 = 12 and 14+28 = 42.
                Cuentas(3, 36, 12, 42);
                Assert.Equal(40.0, ModuloReflex.scale);
                Assert.Equal(Color.Red.ToArgb(), Campo<Label>(frm, "lblColorGrilla").BackColor.ToArgb());
                // The name stays the session ini, because importing never makes the imported file
                // the project.
                Assert.Equal(Ini, clsConjuntos.NombreProyecto);
            }
        }

        [Fact]
        public void ImportarComoReferenciaAgregaLasPiezasYElContornoDeLasFuentes()
        {
            using (frmReflex frm = Inicio())
            {
                string ruta = Defecto(frm, "referencia.prfx");
                Responder(Archivo(ruta));
                Evento(frm, "importarParedesComoReferenciaToolStripMenuItem_Click");
                // Importing walls as reference adds only the file's 12 walls to the references (14
                // + 12 = 26); sources, walls and screens are untouched.
                Cuentas(1, 12, 4, 26);
                Responder(Archivo(ruta));
                Evento(frm, "importarComoReferenciaToolStripMenuItem1_Click");
                // 12 + 4 + 14, then the source's outline: its place and 7 points of its 60° arc.
                Cuentas(1, 12, 4, 64);
                // Skipping 56 (26 before this import plus the 30 imported pieces) leaves the 8
                // outline walls.
                List<Pared> contorno = ModuloReflex.Referencias.Skip(56).ToList();
                // The default source sits at (-7, 0). Each outline vertex is either that point or
                // one at distance 1 within π/6 of +x, which is half of the 60 coverage either
                // side.
                PointD fuente = new PointD(-7, 0);
                foreach (PointD v in contorno.Select(p => p.VerticeInicial))
                {
                    double d = ModuloReflex.Dist(fuente, v);
                    Assert.True(d < 1e-9 || (Math.Abs(d - 1) < 1e-9 && Math.Abs(Math.Atan2(v.Y, v.X + 7)) <= Math.PI / 6 + 1e-9));
                }
                // Exactly one vertex lies on the source, so the outline is that point plus 7 arc
                // points. The closing check uses Assert.Same, so neighbouring walls share the same
                // PointD object, not only equal coordinates.
                Assert.Single(contorno, p => ModuloReflex.Dist(fuente, p.VerticeInicial) < 1e-9);
                // Closed: each wall starts where the previous one ends.
                Assert.All(contorno, p => Assert.Same(p.VerticeInicial, contorno[(contorno.IndexOf(p) + 7) % 8].VerticeFinal));
            }
        }

        [Fact]
        public void ImportarColoresTraeSoloLosColores()
        {
            using (frmReflex frm = Inicio())
            {
                Label rayo3 = Campo<Label>(frm, "lblColorRayo3"), fondo = Campo<Label>(frm, "lblColorDeFondo");
                rayo3.BackColor = Color.Red;
                fondo.BackColor = Color.Blue;
                string ruta = Defecto(frm, "colores.prfx");
                // The labels turn green after saving, so only the import can bring red and blue
                // back.
                rayo3.BackColor = fondo.BackColor = Color.Green;
                Evento(frm, "nuevoToolStripMenuItem_Click");
                Responder(Archivo(ruta));
                Evento(frm, "btnImportarColores_Click");
                Assert.Equal(Color.Red.ToArgb(), rayo3.BackColor.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), fondo.BackColor.ToArgb());
                // Importing colours leaves the emptied project empty.
                Cuentas(0, 0, 0, 0);
                // Reset Colours: the default project's colours alone.
                string defecto = Ruta("defecto.prfx");
                Llamar(frm, "RestaurarINI", defecto);
                // The three flags make Abrir read this file for its colours only: the ray colour
                // changes while all counts stay at zero.
                Llamar(frm, "Abrir", defecto, false, false, true);
                Assert.Equal(-7152733, rayo3.BackColor.ToArgb());
                Cuentas(0, 0, 0, 0);
            }
        }

        [Fact]
        public void LasPreferenciasQuedanParaElProximoArranque()
        {
            // The settings read here are written back in finally, so the test leaves the stored
            // preferences as it found them.
            AppSettings antes = SettingsManager.LoadSettings();
            try
            {
                using (frmReflex frm = Inicio())
                {
                    Campo<ComboBox>(frm, "cbTheme").SelectedItem = "Light";
                    Campo<CheckBox>(frm, "chkUpdateDrawColors").Checked = false;
                    // Mono won't close a disabled window; a validated licence enables it.
                    frm.Enabled = true;
                    // No answers the question that Close raises. The settings are still written,
                    // as the load below shows.
                    Responder(No);
                    frm.Close();
                }
                AppSettings despues = SettingsManager.LoadSettings();
                // The licence server is compared too, so saving on close keeps the settings this
                // test did not change.
                Assert.Equal(new object[] { "Light", false, antes.licenseServer }, new object[] { despues.theme, despues.updateDrawColors, despues.licenseServer });
                // Formulario is used here rather than Inicio, so this start reads the theme that
                // the close saved.
                using (frmReflex frm = Formulario())
                {
                    Assert.Equal("Light", Campo<ComboBox>(frm, "cbTheme").SelectedItem);
                }
            }
            finally
            {
                // Settings and the session ini are restored even when an assertion fails.
                SettingsManager.SaveSettings(antes);
                File.Delete(Ini);
            }
        }

        [Fact]
        public void SalirPreguntaGuardaYDejaLaSesionParaElProximoArranque()
        {
            try
            {
                string ruta;
                using (frmReflex frm = Inicio())
                {
                    ruta = Defecto(frm, "salir.prfx");
                    Llamar(frm, "Abrir", ruta, false);
                    // Emptying the walls leaves unsaved changes, which makes exit ask.
                    frm.ActualizarChkLbParedes(new List<Pared>());
                    frm.Enabled = true;
                    Responder(Cancelar);
                    Evento(frm, "salirToolStripMenuItem_Click");
                    // Cancel leaves the form open and undisposed.
                    Assert.True(frm.Visible && !frm.IsDisposed);
                    Responder(Si);
                    Evento(frm, "salirToolStripMenuItem_Click");
                    // Yes saves the project to its own file and closes the form.
                    Assert.False(frm.Visible);
                }
                // Yes saved the project; the session ini holds it too.
                Assert.Contains("//Paredes:Xi,Yi,Xf,Yf\n0\n", File.ReadAllText(ruta).Replace("\r", ""));
                // Starting without deleting the ini reopens the session: 0 walls because they were
                // cleared before exit, with everything else as in the default project.
                using (frmReflex frm = Formulario())
                {
                    Cuentas(1, 0, 4, 14);
                }
            }
            finally
            {
                File.Delete(Ini);
            }
        }

        [Fact]
        public void UnProyectoGuardadoSeAbreComoEra()
        {
            // Ruta also clears the image path, so the 4×4 bitmap below is written fresh.
            string primero = Ruta("ida.prfx"), segundo = Ruta("vuelta.prfx"), imagen = Ruta("fondo.png");
            using (Bitmap bmp = new Bitmap(4, 4))
            {
                bmp.Save(imagen);
            }
            using (frmReflex frm = Inicio())
            {
                Campo<Label>(frm, "lblColorRayo7").BackColor = Color.FromArgb(12, 34, 56);
                Campo<Label>(frm, "lblColorRayosFuente").BackColor = Color.FromArgb(65, 43, 21);
                // A direction with nine decimals and, further down, a scale with a long binary
                // fraction check that the file keeps full double precision.
                ModuloReflex.Fuentes[0].AnguloDireccion = 37.123456789;
                ModuloReflex.Fuentes[0].Cobertura = 45.5;
                ModuloReflex.Fuentes[0].Delta = 0.25;
                ModuloReflex.Fuentes[0].Tiqueado = false;
                ModuloReflex.Paredes[2].Tiqueado = false;
                ModuloReflex.Pantallas[3].Tiqueado = false;
                // One third and a value such as -2e-7 test that reference coordinates survive the
                // text format.
                ModuloReflex.Referencias.Add(new Pared(new PointD(0.1, 1.0 / 3), new PointD(Math.PI, -2e-7)));
                frm.ActualizarChkLbFuentes(ModuloReflex.Fuentes);
                frm.ActualizarChkLbParedes(ModuloReflex.Paredes);
                frm.ActualizarChkLbPantallas(ModuloReflex.Pantallas);
                frm.chklbFuentes.SelectedIndex = 0;
                frm.chklbParedes.SelectedIndex = 3;
                frm.chklbPantallas.SelectedIndex = 1;
                ModuloReflex.scale = 33.333333333333336;
                ModuloReflex.centerX = 123.5;
                ModuloReflex.centerY = 77.25;
                foreach (string c in new[] { "chkCuadricula", "chkRayosFuente", "chkImagenes", "chkFuentePoligono", "chkPoligonoMonocromatico", "chkReferencias", "chkHQ", "chkBGImage", "chkSnapWalls", "chkSnapScreens", "chkSnapSources", "chkSnapReferences", "chkSnapMiddlePoints", "chkSnapEnabled" })
                {
                    // Each box is flipped from its current value, so the round trip does not
                    // depend on what the defaults are.
                    Campo<CheckBox>(frm, c).Checked = !Campo<CheckBox>(frm, c).Checked;
                }
                string[] nuds = { "nudNumReflexiones", "nudGrosorParedes", "nudGrosorRayos", "nudIntensidadMonocromatico", "nudResolucionPoligono", "nudEscalaBGImage", "nudBgImgXOffset", "nudBgImgYOffset" };
                // Decimals with several places check that NumericUpDown values survive being
                // written as text and read back.
                decimal[] valores = { 3, 7, 2.5m, 40, 60, 1.234m, 1.234567m, -2.5m };
                for (int i = 0; i < nuds.Length; i++)
                {
                    Campo<NumericUpDown>(frm, nuds[i]).Value = valores[i];
                }
                Llamar(frm, "CargarImagenDeFondo", imagen);
                frm.bakImgRot = 90;
                frm.bakImgScaleIni = 12.5;
                Llamar(frm, "Guardar", primero);
            }
            using (frmReflex frm = Inicio())
            {
                // A fresh form opens the file and saves it again, so identical text shows that
                // every saved field was read back.
                Llamar(frm, "Abrir", primero, false);
                Llamar(frm, "Guardar", segundo);
                Assert.Equal(File.ReadAllText(primero), File.ReadAllText(segundo));
                // These values are spread over sources, check states, selection, view, background
                // image and offsets, so a field lost on reading fails by name.
                Assert.Equal(new object[] { 37.123456789, false, 3, 33.333333333333336, 123.5, imagen, 1.234567m },
                    new object[] { ModuloReflex.Fuentes[0].AnguloDireccion, frm.chklbParedes.GetItemChecked(2), frm.chklbParedes.SelectedIndex, ModuloReflex.scale, ModuloReflex.centerX, frm.bakImgPath, Campo<NumericUpDown>(frm, "nudBgImgXOffset").Value });
                Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), Campo<Label>(frm, "lblColorRayo7").BackColor.ToArgb());
                Assert.Equal(primero, clsConjuntos.NombreProyecto);
            }
        }

        [Fact]
        public void UnArchivoQueNoEsProyectoSeRechazaYElProyectoQueda()
        {
            using (frmReflex frm = Inicio())
            {
                string ruta = Ruta("otro.prfx");
                // A header and a scale alone do not make a project file, so this file is rejected.
                File.WriteAllText(ruta, "Proyecto TORRELIO v2\n//Escala\n10\n");
                // Two answers are set up: the file for the open dialog, then Aceptar for the
                // message that the rejection shows.
                Responder(Archivo(ruta), Aceptar);
                Evento(frm, "tsbtnAbrir_Click");
                Cuentas(1, 12, 4, 14);
                // The default project is kept whole, including its scale of 25 and the session
                // name, and ArchivoValido is left false.
                Assert.Equal(25.0, ModuloReflex.scale);
                Assert.Equal(Ini, clsConjuntos.NombreProyecto);
                Assert.False(clsConjuntos.ArchivoValido);
            }
        }
    }
}
