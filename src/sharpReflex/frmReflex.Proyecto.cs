/*
 * Reads and writes Reflex project files: a header line, then sections each opened by a // label
 * and followed by its values, which LeerProyecto gathers into a dictionary by label. Abrir turns
 * those sections into the sources, walls, screens and references held in ModuloReflex and into the
 * form's colour labels and controls. It loads all of them, only the colours, or, when importing,
 * appends the lists to the current ones; AbrirComoReferencia adds another project's parts to the
 * references. Guardar writes the same labels back with invariant-culture numbers, so each label
 * Abrir reads must be spelt the same in both places. NombreProyecto and nuevo are the state shared
 * by opening and saving: while nuevo is true, Save goes through Save as, and closing the form,
 * unless cancelled, stores the session at IniPath.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Windows.Forms;
using static sharpReflex.clsConjuntos;

namespace sharpReflex {
    public partial class frmReflex : Form {
        /// <summary>
        /// Opens a whole project, replacing the model and every setting it stores; esIni becomes
        /// nuevo, which decides whether a later Save writes back to this file or asks for a name.
        /// </summary>
        public void Abrir(string archivo, bool esIni) {
            Abrir(archivo, esIni, false, false);
        }

        /// <summary>
        /// With both flags false everything is loaded; soloColores loads only the colours; importar
        /// skips colours and view settings and appends the file's sources, walls, screens and
        /// references to the current ones. CargandoReflex is raised for the whole load and lowered
        /// before the selected indexes are set at the end.
        /// </summary>
        public void Abrir(string archivo, bool esIni, bool importar, bool soloColores) {
            Dictionary<string, List<string>>? d = LeerProyecto(archivo);
            if (d == null) {
                return;
            }
            // Each reader takes the first line under a label, so a label missing from the file
            // throws KeyNotFoundException and an empty section throws ArgumentOutOfRangeException;
            // numbers are parsed in the invariant culture to match what Guardar writes.
            string V(string etiqueta) => d[etiqueta][0];
            bool B(string etiqueta) => bool.Parse(V(etiqueta));
            decimal M(string etiqueta) => decimal.Parse(V(etiqueta), CultureInfo.InvariantCulture);
            double D(string etiqueta) => double.Parse(V(etiqueta), CultureInfo.InvariantCulture);
            // Importing adds to the current model; opening replaces it.
            List<T> Sumar<T>(List<T> actual, List<T> nueva) => importar ? actual.Concat(nueva).ToList() : nueva;

            CargandoReflex = true;
            if (!importar) {
                // Rays 1 to 7 one a line, then the graphic window's colours on one line.
                List<string> colores = d["Colores Rayos"].Concat(V("Colores Ventana Grafica").Split(',')).ToList();
                // Labels pair with values by position: the ray colour lines come first, then the
                // window colours in the order Guardar joined them, so colores must hold at least
                // as many entries as there are labels.
                Label[] etiquetas = EtiquetasColor();
                for (int i = 0; i < etiquetas.Length; i++) {
                    // Each entry is a Color.ToArgb value, a signed int, so negative numbers are
                    // normal; opaque white, for example, is -1.
                    PonerColor(etiquetas[i], Color.FromArgb(int.Parse(colores[i], CultureInfo.InvariantCulture)));
                }
                // The drawing area's background follows the background colour label just set.
                pbReflex.BackColor = lblColorDeFondo.BackColor;
            }
            if (!soloColores) {
                // Tick states are applied to the read lists before they reach the check lists,
                // because LlenarLista reads Tiqueado as it adds each row.
                List<SourcePoint> fuentes = LeerFuentes(d);
                List<Pared> paredes = LeerParedes(d, "Paredes"), pantallas = LeerParedes(d, "Pantallas");
                Tiquear(d, "FuentesTicked", fuentes, (f, t) => f.Tiqueado = t);
                Tiquear(d, "ParedesTicked", paredes, (p, t) => p.Tiqueado = t);
                Tiquear(d, "PantallasTicked", pantallas, (p, t) => p.Tiqueado = t);
                // Sumar builds a new concatenated list when importing, and each ActualizarChkLb
                // call makes the list it receives the model's list and rebuilds its check list
                // from it.
                ActualizarChkLbFuentes(Sumar(ModuloReflex.Fuentes, fuentes));
                ActualizarChkLbParedes(Sumar(ModuloReflex.Paredes, paredes));
                ActualizarChkLbPantallas(Sumar(ModuloReflex.Pantallas, pantallas));
                // References have no check list; they only replace or extend the model's list.
                ModuloReflex.Referencias = Sumar(ModuloReflex.Referencias, LeerParedes(d, "Referencias"));
            }
            if (!importar && !soloColores) {
                // From here on the project's view and drawing state is restored, on a full open
                // only; an import or a colour import leaves the current values.
                ModuloReflex.scale = D("Escala");
                ModuloReflex.centerX = D("centerX");
                ModuloReflex.centerY = D("centerY");
                // The status text shows the scale with three decimals, e.g. 12.5 as 012.500.
                ssStatus.Items[1].Text = "Scale:" + ModuloReflex.scale.ToString("000.000", CultureInfo.InvariantCulture);
                chkCuadricula.Checked = B("VerCuadricula");
                chkRayosFuente.Checked = B("VerRayosDeLaFuente");
                chkImagenes.Checked = B("VerImagenes");
                chkFuentePoligono.Checked = B("Poligono");
                chkPoligonoMonocromatico.Checked = B("Monocromatico");
                chkReferencias.Checked = B("Referencias");
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a stored value
                // outside the control's Minimum and Maximum.
                nudNumReflexiones.Value = M("numReflexiones");
                nudGrosorParedes.Value = M("GrosorParedes");
                nudGrosorRayos.Value = M("GrosorRayos");
                nudIntensidadMonocromatico.Value = M("Transparencia");
                nudResolucionPoligono.Value = M("resPoligono");
                chkHQ.Checked = B("HQ");
                chkBGImage.Checked = B("BGImage");
                bakImgRot = D("RotBGImage");
                bakImgScaleIni = D("bakImgScaleIni");
                // The previous background is dropped before the stored path is loaded, so a
                // project with an empty path keeps no image from the one opened before it.
                ModuloReflex.backgroundImage = null;
                bakImgPath = string.Empty;
                HabilitarFondo(false);
                if (V("PathBGImage") != "") {
                    CargarImagenDeFondo(V("PathBGImage"));
                }
                nudEscalaBGImage.Value = M("EscalaBGImage");
                nudBgImgXOffset.Value = M("XOffsetBGImage");
                nudBgImgYOffset.Value = M("YOffsetBGImage");
                chkSnapWalls.Checked = B("SnapWalls");
                chkSnapScreens.Checked = B("SnapScreens");
                chkSnapSources.Checked = B("SnapSources");
                chkSnapReferences.Checked = B("SnapReferences");
                chkSnapMiddlePoints.Checked = B("SnapMiddlePoints");
                chkSnapEnabled.Checked = B("SnapEnabled");
                // NombreProyecto becomes the file just opened, which GuardarProyecto writes back
                // to while nuevo is false.
                NombreProyecto = archivo;
                // The session ini is no file of the user's: saving it asks like Save as.
                nuevo = esIni;
            }
            CargandoReflex = false;
            if (!importar && !soloColores) {
                // Selected as a click would, so that the panels show the selected items.
                chklbFuentes.SelectedIndex = int.Parse(V("FuentesSelectedIndex"));
                chklbParedes.SelectedIndex = int.Parse(V("ParedesSelectedIndex"));
                chklbPantallas.SelectedIndex = int.Parse(V("PantallasSelectedIndex"));
            }
            // Redrawn in every mode, colour-only imports included.
            pbReflex.Invalidate();
        }

        /// <summary>
        /// The chosen parts of another project become references; a source becomes the outline of
        /// its coverage.
        /// </summary>
        public void AbrirComoReferencia(string archivo, bool paredes, bool pantallas, bool referencias, bool fuentes) {
            // Unlike Abrir, this only appends to ModuloReflex.Referencias in place; no check list,
            // colour, setting, NombreProyecto or nuevo changes.
            Dictionary<string, List<string>>? d = LeerProyecto(archivo);
            if (d == null) {
                return;
            }
            if (paredes) {
                ModuloReflex.Referencias.AddRange(LeerParedes(d, "Paredes"));
            }
            if (pantallas) {
                ModuloReflex.Referencias.AddRange(LeerParedes(d, "Pantallas"));
            }
            if (referencias) {
                ModuloReflex.Referencias.AddRange(LeerParedes(d, "Referencias"));
            }
            if (fuentes) {
                foreach (SourcePoint fuente in LeerFuentes(d)) {
                    // DXF orders the outline's points clockwise and turns them into walls, which
                    // are added as references one source at a time.
                    ModuloReflex.Referencias.AddRange(DXF.CrearParedesDesdeVertices(DXF.OrdenarVerticesSentidoHorario(Contorno(fuente))));
                }
            }
            pbReflex.Invalidate();
        }

        /// <summary>
        /// A source's place and its coverage arc 1 m away, a point every 10 degrees at most; an
        /// omni source is the circle alone.
        /// </summary>
        private static List<PointD> Contorno(SourcePoint fuente) {
            List<PointD> vertices = new List<PointD>();
            // pasos is the number of arc steps, the coverage over 10 rounded up: 90 degrees gives
            // 9 steps of 10 degrees and 95 gives 10 steps of 9.5, so no step exceeds 10 degrees.
            int pasos = (int)Math.Ceiling(fuente.Cobertura / 10);
            // k runs to pasos inclusive, so both ends of the arc are points, pasos + 1 in all; for
            // 360 degrees the first and last coincide.
            for (int k = 0; k <= pasos; k++) {
                // Angles are degrees counted from AnguloInicial, converted to radians; the radius
                // is 1 in model units.
                double angulo = (fuente.AnguloInicial + fuente.Cobertura * k / pasos) * Math.PI / 180;
                vertices.Add(new PointD(fuente.Ubicacion.X + Math.Cos(angulo), fuente.Ubicacion.Y + Math.Sin(angulo)));
            }
            // A partial coverage also adds the source's own place to the outline; a full circle
            // adds nothing.
            if (fuente.Cobertura < 360) {
                vertices.Add(new PointD(fuente.Ubicacion.X, fuente.Ubicacion.Y));
            }
            return vertices;
        }

        /// <summary>
        /// LeerProyecto rejects any file whose first line is not exactly this text, and Guardar
        /// writes it as the first line.
        /// </summary>
        private const string Encabezado = "Proyecto TORRELIO v3";

        /// <summary>
        /// The project file as its "//" labels, each with the lines that follow it; null, after
        /// telling the user, when the file is not a project.
        /// </summary>
        private Dictionary<string, List<string>>? LeerProyecto(string archivo) {
            // ArchivoValido records whether the header matched, and is false for an empty file.
            string[] lineas = File.ReadAllLines(archivo);
            ArchivoValido = lineas.Length > 0 && lineas[0] == Encabezado;
            if (!ArchivoValido) {
                MessageBox.Show(Path.GetFileName(archivo) + " is not a Reflex project.", "Open:", MessageBoxButtons.OK);
                return null;
            }
            Dictionary<string, List<string>> d = new Dictionary<string, List<string>>();
            List<string> valores = new List<string>();
            // After the header, a line starting with // opens a new label named by the rest of the
            // line, and every other line goes to the last label opened. Lines before the first
            // label go to a list that is never stored, and a label that appears twice keeps only
            // its last section.
            foreach (string linea in lineas.Skip(1)) {
                if (linea.StartsWith("//")) {
                    d[linea.Substring(2)] = valores = new List<string>();
                } else {
                    valores.Add(linea);
                }
            }
            return d;
        }

        // The lines of a section that starts with their count.
        private static List<string> Filas(Dictionary<string, List<string>> d, string etiqueta) {
            // For a section of 2, 0,0,1,0 and 1,0,1,1 this returns the two rows; lines after the
            // counted ones are ignored, and fewer lines than the count give fewer rows.
            return d[etiqueta].Skip(1).Take(int.Parse(d[etiqueta][0])).ToList();
        }

        /// <summary>
        /// The invariant culture keeps the dot as the decimal point, so commas are free to separate
        /// the fields.
        /// </summary>
        private static double[] Numeros(string fila) {
            return fila.Split(',').Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// Each row is start X, start Y, end X, end Y, the order FilasParedes writes; tipo picks
        /// the section, e.g. Paredes reads the label Paredes:Xi,Yi,Xf,Yf.
        /// </summary>
        private static List<Pared> LeerParedes(Dictionary<string, List<string>> d, string tipo) {
            return Filas(d, tipo + ":Xi,Yi,Xf,Yf").Select(Numeros).Select(n => new Pared(new PointD(n[0], n[1]), new PointD(n[2], n[3]))).ToList();
        }

        /// <summary>
        /// Row fields are X, Y, coverage, direction and delta; direction is set after construction
        /// through AnguloDireccion, and every source read gets Vector2.Zero and true.
        /// </summary>
        private static List<SourcePoint> LeerFuentes(Dictionary<string, List<string>> d) {
            return Filas(d, "Fuentes:X,Y,Cobertura,Direccion,Delta").Select(Numeros).Select(n => new SourcePoint(new PointD(n[0], n[1]), n[2], Vector2.Zero, n[4], true) { AnguloDireccion = n[3] }).ToList();
        }

        /// <summary>
        /// Ticks pair with list items by index; the section must hold at least lista.Count values,
        /// or ticks[i] throws, and extra values are ignored.
        /// </summary>
        private static void Tiquear<T>(Dictionary<string, List<string>> d, string etiqueta, List<T> lista, Action<T, bool> tiquear) {
            List<string> ticks = Filas(d, etiqueta);
            for (int i = 0; i < lista.Count; i++) {
                tiquear(lista[i], bool.Parse(ticks[i]));
            }
        }

        /// <summary>
        /// Writes the project in RestaurarINI's layout with the current values.
        /// </summary>
        private void Guardar(string archivo) {
            // Section order only matters for reading the file by eye, since LeerProyecto looks
            // labels up by name; what must match Abrir is each label's exact text.
            Label[] colores = EtiquetasColor();
            List<string> l = new List<string> { Encabezado };
            // The first seven colour labels are written one per line with no count; passing an
            // object[] makes Seccion write each element on its own line.
            Seccion(l, "Colores Rayos", colores.Take(7).Select(c => (object)c.BackColor.ToArgb()).ToArray());
            // The remaining labels share one comma-separated line, which Abrir splits and appends
            // after the ray colours.
            Seccion(l, "Colores Ventana Grafica", string.Join(",", colores.Skip(7).Select(c => c.BackColor.ToArgb())));
            // Contadas puts each list's count first, the layout Filas expects, and Fila keeps the
            // field order LeerFuentes reads.
            Seccion(l, "Fuentes:X,Y,Cobertura,Direccion,Delta", Contadas(ModuloReflex.Fuentes.Select(f => Fila(f.Ubicacion.X, f.Ubicacion.Y, f.Cobertura, f.AnguloDireccion, f.Delta))));
            Seccion(l, "Paredes:Xi,Yi,Xf,Yf", Contadas(FilasParedes(ModuloReflex.Paredes)));
            Seccion(l, "Pantallas:Xi,Yi,Xf,Yf", Contadas(FilasParedes(ModuloReflex.Pantallas)));
            Seccion(l, "Referencias:Xi,Yi,Xf,Yf", Contadas(FilasParedes(ModuloReflex.Referencias)));
            // A single value becomes a one-element params array and takes one line.
            Seccion(l, "Escala", ModuloReflex.scale);
            Seccion(l, "centerX", ModuloReflex.centerX);
            Seccion(l, "centerY", ModuloReflex.centerY);
            Seccion(l, "VerCuadricula", chkCuadricula.Checked);
            Seccion(l, "VerRayosDeLaFuente", chkRayosFuente.Checked);
            Seccion(l, "VerImagenes", chkImagenes.Checked);
            Seccion(l, "Poligono", chkFuentePoligono.Checked);
            Seccion(l, "Monocromatico", chkPoligonoMonocromatico.Checked);
            Seccion(l, "Referencias", chkReferencias.Checked);
            Seccion(l, "numReflexiones", nudNumReflexiones.Value);
            Seccion(l, "GrosorParedes", nudGrosorParedes.Value);
            Seccion(l, "GrosorRayos", nudGrosorRayos.Value);
            Seccion(l, "Transparencia", nudIntensidadMonocromatico.Value);
            Seccion(l, "resPoligono", nudResolucionPoligono.Value);
            // Tick states come from each item's Tiqueado, one True or False line per item after
            // the count.
            Seccion(l, "FuentesTicked", Contadas(ModuloReflex.Fuentes.Select(f => f.Tiqueado)));
            // SelectedIndex is -1 when nothing is selected, and Abrir sets it back as it is.
            Seccion(l, "FuentesSelectedIndex", chklbFuentes.SelectedIndex);
            Seccion(l, "ParedesTicked", Contadas(ModuloReflex.Paredes.Select(p => p.Tiqueado)));
            Seccion(l, "ParedesSelectedIndex", chklbParedes.SelectedIndex);
            Seccion(l, "PantallasTicked", Contadas(ModuloReflex.Pantallas.Select(p => p.Tiqueado)));
            Seccion(l, "PantallasSelectedIndex", chklbPantallas.SelectedIndex);
            Seccion(l, "HQ", chkHQ.Checked);
            Seccion(l, "BGImage", chkBGImage.Checked);
            Seccion(l, "EscalaBGImage", nudEscalaBGImage.Value);
            Seccion(l, "RotBGImage", bakImgRot);
            // An empty path writes an empty line, which LeerProyecto keeps as the section's value
            // because it does not start with //.
            Seccion(l, "PathBGImage", bakImgPath);
            Seccion(l, "XOffsetBGImage", nudBgImgXOffset.Value);
            Seccion(l, "YOffsetBGImage", nudBgImgYOffset.Value);
            Seccion(l, "bakImgScaleIni", bakImgScaleIni);
            Seccion(l, "SnapWalls", chkSnapWalls.Checked);
            Seccion(l, "SnapScreens", chkSnapScreens.Checked);
            Seccion(l, "SnapSources", chkSnapSources.Checked);
            Seccion(l, "SnapReferences", chkSnapReferences.Checked);
            Seccion(l, "SnapMiddlePoints", chkSnapMiddlePoints.Checked);
            Seccion(l, "SnapEnabled", chkSnapEnabled.Checked);
            // WriteAllLines overwrites any existing file.
            File.WriteAllLines(archivo, l);
        }

        // A label line and its values: numbers round-trip in the invariant culture, booleans as True/False.
        private static void Seccion(List<string> lineas, string etiqueta, params object[] valores) {
            lineas.Add("//" + etiqueta);
            // A double uses the R format so that parsing gives back the same value; other
            // IFormattable values such as int and decimal use the invariant culture; anything
            // else, such as a string or bool, uses ToString. An object[] argument is taken as the
            // params array itself, so Contadas' result spreads over several lines.
            lineas.AddRange(valores.Select(v => v is double n ? n.ToString("R", CultureInfo.InvariantCulture) : v is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString()));
        }

        /// <summary>
        /// Returns the count followed by the boxed items: three walls give 3, row1, row2, row3.
        /// Returning object[] is what lets Seccion write them one per line.
        /// </summary>
        private static object[] Contadas<T>(IEnumerable<T> filas) {
            List<object> valores = filas.Select(f => (object)f!).ToList();
            valores.Insert(0, valores.Count);
            return valores.ToArray();
        }

        /// <summary>
        /// Numbers are joined with commas in the round-trip R format, e.g. 1.5 and -2 give 1.5,-2.
        /// </summary>
        private static string Fila(params double[] numeros) {
            return string.Join(",", numeros.Select(n => n.ToString("R", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// One row per wall, in start X, start Y, end X, end Y order.
        /// </summary>
        private static IEnumerable<string> FilasParedes(List<Pared> paredes) {
            return paredes.Select(p => Fila(p.VerticeInicial.X, p.VerticeInicial.Y, p.VerticeFinal.X, p.VerticeFinal.Y));
        }

        /// <summary>
        /// The list given becomes the model's walls and chklbParedes is rebuilt from it.
        /// </summary>
        public void ActualizarChkLbParedes(List<Pared> paredes) {
            // The list object itself becomes the model's, so later changes to it show in
            // ModuloReflex.Paredes; row texts and check marks are built from its items.
            ModuloReflex.Paredes = paredes;
            LlenarLista(chklbParedes, paredes.Count, i => TextoFila("Wall", i, paredes[i]), i => paredes[i].Tiqueado);
        }

        /// <summary>
        /// Same as for walls, with the model's screens and Screen rows.
        /// </summary>
        public void ActualizarChkLbPantallas(List<Pared> pantallas) {
            ModuloReflex.Pantallas = pantallas;
            LlenarLista(chklbPantallas, pantallas.Count, i => TextoFila("Screen", i, pantallas[i]), i => pantallas[i].Tiqueado);
        }

        /// <summary>
        /// Sources get their own row format, with coverage and direction.
        /// </summary>
        public void ActualizarChkLbFuentes(List<SourcePoint> fuentes) {
            ModuloReflex.Fuentes = fuentes;
            LlenarLista(chklbFuentes, fuentes.Count, i => TextoFila(i, fuentes[i]), i => fuentes[i].Tiqueado);
        }

        /// <summary>
        /// Rows are built by index from the given functions, so cantidad must not exceed the length
        /// of the list they read.
        /// </summary>
        private void LlenarLista(CheckedListBox lista, int cantidad, Func<int, string> texto, Func<int, bool> tiqueado) {
            // BeginUpdate and EndUpdate keep the list from repainting for each row added.
            lista.BeginUpdate();
            lista.Items.Clear();
            for (int i = 0; i < cantidad; i++) {
                lista.Items.Add(texto(i), tiqueado(i));
            }
            lista.EndUpdate();
            // Each editor follows the list, as on selecting (Mono raises no SelectedIndexChanged on Clear).
            if (lista == chklbFuentes) {
                chklbFuentes_SelectedIndexChanged(lista, EventArgs.Empty);
            } else {
                LlenarEditor(lista == chklbPantallas, null);
            }
        }

        /// <summary>
        /// A wall's or a screen's row, as btnReverseScreen_Click writes it: "Wall 001:( 001.500,-002.000)m L:003.000m".
        /// </summary>
        internal static string TextoFila(string tipo, int indice, Pared pared) {
            // The index is shown from 1 with three digits; coordinates get a space or minus sign,
            // then at least three integer digits and three decimals, so 1.5 gives " 001.500";
            // larger values keep all their digits and widen the row.
            return tipo + " " + (indice + 1).ToString("D3") + ":(" + pared.VerticeInicial.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + pared.VerticeInicial.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m L:" + pared.getLargo().ToString("000.000", System.Globalization.CultureInfo.InvariantCulture) + "m";
        }

        /// <summary>
        /// A source's row: its place, coverage and direction.
        /// </summary>
        internal static string TextoFila(int indice, SourcePoint fuente) {
            // Coverage shows one decimal, 90 as 090.0; direction has a sign slot, -45 as -045.0.
            return "Source " + (indice + 1).ToString("D3") + ":(" + fuente.Ubicacion.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + fuente.Ubicacion.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m C:" + fuente.Cobertura.ToString("000.0", System.Globalization.CultureInfo.InvariantCulture) + " D:" + fuente.AnguloDireccion.ToString(" 000.0;-000.0", System.Globalization.CultureInfo.InvariantCulture);
        }

        // A project chosen with odAbrir; null when cancelled.
        private string? ElegirProyecto(string titulo) {
            // Filter and title are set on each call because odAbrir serves every open and import.
            odAbrir.Filter = "Reflex Project|*.prfx";
            odAbrir.Title = titulo;
            return odAbrir.ShowDialog() == DialogResult.OK ? odAbrir.FileName : null;
        }

        private void AbrirProyecto() {
            string? archivo = ElegirProyecto("Open project:");
            if (archivo != null) {
                // esIni is false, so a later Save writes back to this file.
                Abrir(archivo, false);
            }
        }

        private void ImportarComoReferencia(string titulo, bool paredes, bool pantallas, bool referencias, bool fuentes) {
            string? archivo = ElegirProyecto(titulo);
            if (archivo != null) {
                // The flags choose which sections of the chosen file become references.
                AbrirComoReferencia(archivo, paredes, pantallas, referencias, fuentes);
            }
        }

        // Saves to the project's file; the session ini has none, so it asks like Save as.
        private void GuardarProyecto() {
            if (nuevo) {
                GuardarComo();
            } else {
                Guardar(NombreProyecto);
            }
        }

        private void GuardarComo() {
            sfGuardar.Filter = "Reflex Project|*.prfx";
            sfGuardar.Title = "Save project as:";
            // On cancel nothing is written and the project keeps its name and nuevo state;
            // NombreProyecto and nuevo change only after Guardar has written the file.
            if (sfGuardar.ShowDialog() == DialogResult.OK) {
                Guardar(sfGuardar.FileName);
                NombreProyecto = sfGuardar.FileName;
                nuevo = false;
            }
        }

        // An empty project, with no file of its own.
        private void NuevoProyecto() {
            // The lists are emptied; colours, scale and the other settings stay as they are.
            ActualizarChkLbFuentes(new List<SourcePoint>());
            ActualizarChkLbParedes(new List<Pared>());
            ActualizarChkLbPantallas(new List<Pared>());
            ModuloReflex.Referencias = new List<Pared>();
            // With nuevo true, Save asks for a file, and Reset reloads the ini at IniPath.
            NombreProyecto = IniPath;
            nuevo = true;
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e) {
            AbrirProyecto();
        }

        private void btnImportarColores_Click(object sender, EventArgs e) {
            string? archivo = ElegirProyecto("Import colours from Reflex project:");
            if (archivo != null) {
                // Only the colour labels and the background change; the model, settings and
                // project name stay.
                Abrir(archivo, false, false, true);
            }
        }

        /// <summary>
        /// Offers to save, then keeps the session in the ini for the next start, and the
        /// preferences in the settings.
        /// </summary>
        private void frmReflex_FormClosing(object sender, FormClosingEventArgs e) {
            // Cancel stops the form from closing; Yes saves the project, No skips it.
            DialogResult respuesta = MessageBox.Show("Do you want to save the project before quitting?", "Quit:", MessageBoxButtons.YesNoCancel);
            if (respuesta == DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            if (respuesta == DialogResult.Yes) {
                // For a project without a file this shows Save as, and closing goes on even if
                // that dialog is cancelled.
                GuardarProyecto();
            }
            // The session is written to IniPath on every close that is not cancelled, whatever the
            // answer.
            Guardar(IniPath);
            // Only theme and updateDrawColors are changed on the loaded settings before they are
            // saved; theme is null when no theme is selected.
            AppSettings settings = SettingsManager.LoadSettings();
            settings.theme = cbTheme.SelectedItem?.ToString();
            settings.updateDrawColors = chkUpdateDrawColors.Checked;
            SettingsManager.SaveSettings(settings);
        }

        private void guardarComoToolStripMenuItem_Click(object sender, EventArgs e) {
            GuardarComo();
        }

        private void guardarToolStripMenuItem_Click(object sender, EventArgs e) {
            GuardarProyecto();
        }

        private void importarComoReferenciaToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Each import item passes its own choice of sections: this one takes walls, screens,
            // references and sources together.
            ImportarComoReferencia("Import project as reference:", true, true, true, true);
        }

        private void importarPantallasComoReferenciaToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarComoReferencia("Import screens as reference:", false, true, false, false);
        }

        private void importarParedesComoReferenciaToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarComoReferencia("Import walls as reference:", true, false, false, false);
        }

        private void importarReferenciasToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarComoReferencia("Import references:", false, false, true, false);
        }

        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e) {
            NuevoProyecto();
        }

        private void resetearToolStripMenuItem_Click(object sender, EventArgs e) {
            // Reloads the current file, dropping unsaved changes; passing nuevo as esIni keeps
            // whether Save will ask for a name, and after New it reloads the session ini.
            Abrir(NombreProyecto, nuevo);
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            GuardarComo();
        }

        // Ctrl+Click goes back to the initial project: the default one, as on a first start.
        private void toolStripButton2_Click(object sender, EventArgs e) {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control) {
                // RestaurarINI runs first, so Abrir then reads whatever it left at IniPath.
                RestaurarINI(IniPath);
                Abrir(IniPath, true);
            } else {
                // Without Ctrl it acts as the Reset menu item.
                resetearToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// The toolbar buttons call the same methods as the matching menu items.
        /// </summary>
        private void tsbtnAbrir_Click(object sender, EventArgs e) {
            AbrirProyecto();
        }

        private void tsbtnGuardar_Click(object sender, EventArgs e) {
            GuardarProyecto();
        }

        private void tsbtnNuevo_Click(object sender, EventArgs e) {
            NuevoProyecto();
        }
    }
}
