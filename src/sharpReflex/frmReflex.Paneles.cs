/*
 * These are the main form's panel handlers. They keep the lists held by ModuloReflex (walls,
 * screens, sources and references) in step with the checked list boxes and numeric editors, and
 * they redraw the canvas pbReflex after each change. Walls and screens share one set of logic:
 * Lado returns either side's list and controls as a tuple, so LlenarEditor, EditarPared and
 * Subdividir serve both. While editors are being filled from the model, llenandoEditor is set, so
 * the ValueChanged handlers, which call EditarPared or EditarFuente, return without writing back.
 * Ticks pass from a list box to the model only through the ItemCheck handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        /// <summary>
        /// The colour labels in the project file's order: Rays 1 to 7, then those of the graphic
        /// window (background, grid labels, grid, sources, walls, screens, references, vertices,
        /// selected, screen selected, source rays).
        /// </summary>
        private Label[] EtiquetasColor() {
            // There are eighteen labels: seven for rays, then eleven for the window, in the order
            // the summary gives.
            return new[] { lblColorRayo1, lblColorRayo2, lblColorRayo3, lblColorRayo4, lblColorRayo5, lblColorRayo6, lblColorRayo7,
                lblColorDeFondo, lblColorNumerosGrilla, lblColorGrilla, lblColorFuente, lblColoresParedes, lblColoresPantallas,
                lblColoresReferencias, lblColorVertices, lblColorSeleccionado, lblColorSeleccionPantalla, lblColorRayosFuente };
        }

        /// <summary>
        /// Gives a colour label its colour, with text that stays readable on it.
        /// </summary>
        private static void PonerColor(Label etiqueta, Color color) {
            etiqueta.BackColor = color;
            // GetBrightness is the HSL lightness from 0 to 1. Navy (0,0,128) gives about 0.25, so
            // its text is white. Yellow (255,255,0) gives exactly 0.5, which is not below the
            // limit, so its text is black.
            etiqueta.ForeColor = color.GetBrightness() < 0.5 ? Color.White : Color.Black;
        }

        /// <summary>
        /// Loads the background image and enables its controls; false when the file is not an
        /// image that can be read.
        /// </summary>
        private bool CargarImagenDeFondo(string ruta) {
            // Any exception counts as unreadable. Image.FromFile throws OutOfMemoryException for a
            // file that is not a valid image and FileNotFoundException when the file is missing.
            // In either case the image, path and controls stay as they were.
            try {
                ModuloReflex.backgroundImage = Image.FromFile(ruta);
            }
            catch (Exception) {
                return false;
            }
            // The path is recorded only once the image has loaded.
            bakImgPath = ruta;
            HabilitarFondo(true);
            pbReflex.Invalidate();
            return true;
        }

        /// <summary>
        /// Turns the six background-image editors on or off together. Loading an image turns them
        /// on and deleting the background turns them off.
        /// </summary>
        private void HabilitarFondo(bool habilitar) {
            nudBgImgXOffset.Enabled = habilitar;
            nudBgImgYOffset.Enabled = habilitar;
            btnRotarBakImg90.Enabled = habilitar;
            chkAjustarEscala.Enabled = habilitar;
            nudMedidaConocida.Enabled = habilitar;
            nudEscalaBGImage.Enabled = habilitar;
        }

        // True while the editors are filled from the model, so that those edits don't write back.
        private bool llenandoEditor;

        /// <summary>
        /// The walls' or the screens' list with its controls: both panels run the same logic.
        /// </summary>
        private (List<Pared> lista, CheckedListBox lb, string tipo, Panel panel, Label num, NumericUpDown x, NumericUpDown y, NumericUpDown xfin, NumericUpDown yfin, NumericUpDown dir, NumericUpDown largo, NumericUpDown partes, Action<List<Pared>> actualizar) Lado(bool pantalla) {
            // The tuple is built on each call, so lista is whatever list ModuloReflex holds at
            // that moment. The last entry is the refresh routine for that side's list box.
            return pantalla
                ? (ModuloReflex.Pantallas, chklbPantallas, "Screen", panelCoordenadasPantallaSeleccionada, lblPantallaNum, nudPantallaX, nudPantallaY, nudPantallaXfin, nudPantallaYfin, nudDireccionPantalla, nudLargoPantalla, nudSubdividirPantalla, ActualizarChkLbPantallas)
                : (ModuloReflex.Paredes, chklbParedes, "Wall", panelCoordenadasParedSeleccionada, lblParedNum, nudParedX, nudParedY, nudParedXfin, nudParedYfin, nudDireccionPared, nudLargoPared, nudSubdividirPared, ActualizarChkLbParedes);
        }

        /// <summary>
        /// Shows the selected wall or screen in its editor, all but the editor being edited (salvo).
        /// </summary>
        private void LlenarEditor(bool pantalla, NumericUpDown salvo) {
            var l = Lado(pantalla);
            int i = l.lb.SelectedIndex;
            // With no selection the editor panel hides and the editors are left untouched.
            l.panel.Visible = i != -1;
            if (i != -1) {
                Pared p = l.lista[i];
                // Each Poner below raises ValueChanged; the flag makes EditarPared return at once
                // instead of rewriting the wall from half-filled editors.
                llenandoEditor = true;
                // Index 4 gives the label "Wall 005:" or "Screen 005:".
                l.num.Text = l.tipo + " " + (i + 1).ToString("D3") + ":";
                Poner(l.x, p.VerticeInicial.X, salvo);
                Poner(l.y, p.VerticeInicial.Y, salvo);
                Poner(l.xfin, p.VerticeFinal.X, salvo);
                Poner(l.yfin, p.VerticeFinal.Y, salvo);
                // Direction and length are not stored in the editors but worked out from the two
                // vertices, so they change whenever a vertex does.
                Poner(l.dir, p.getDireccion(), salvo);
                Poner(l.largo, p.getLargo(), salvo);
                llenandoEditor = false;
            }
            // Redraws even with no selection so the canvas follows the new selection.
            pbReflex.Invalidate();
        }

        // The value goes into the editor within its range (a wall of no length shows the minimum).
        private static void Poner(NumericUpDown nud, double valor, NumericUpDown salvo = null) {
            // The editor the user is changing keeps the value as typed.
            if (nud != salvo) {
                // The Value setter throws outside Minimum..Maximum, hence the clamp. With limits 0
                // and 1000, 1234.5 becomes 1000 and -3 becomes 0. A NaN or infinite value would
                // still throw at the decimal cast.
                nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, (decimal)valor));
            }
        }

        /// <summary>
        /// An edit of the selected wall or screen: X and Y move its initial vertex, Xfin and Yfin
        /// the final one; direction and length turn and stretch it about its initial vertex.
        /// </summary>
        private void EditarPared(bool pantalla, NumericUpDown nud) {
            var l = Lado(pantalla);
            int i = l.lb.SelectedIndex;
            // Edits made while the editor is being filled, or with nothing selected, are ignored.
            if (llenandoEditor || i == -1) {
                return;
            }
            Pared p = l.lista[i];
            // The editor that changed decides what moves. X or Y rebuilds the initial vertex from
            // both editors, and Xfin or Yfin rebuilds the final vertex.
            if (nud == l.x || nud == l.y) {
                p.VerticeInicial = new PointD((double)l.x.Value, (double)l.y.Value);
            } else if (nud == l.xfin || nud == l.yfin) {
                p.VerticeFinal = new PointD((double)l.xfin.Value, (double)l.yfin.Value);
            } else {
                // Direction is in degrees and becomes radians. With dir 90, length 2 and an
                // initial vertex at (1,1), the final vertex becomes about (1,3).
                double angulo = (double)l.dir.Value * Math.PI / 180;
                double largo = (double)l.largo.Value;
                p.VerticeFinal = new PointD(p.VerticeInicial.X + largo * Math.Cos(angulo), p.VerticeInicial.Y + largo * Math.Sin(angulo));
            }
            // Only this row's text is rewritten, and its tick is kept.
            PonerFila(l.lb, i, TextoFila(l.tipo, i, p));
            // The editors are refilled so the others follow the edit, for example moving Xfin
            // updates direction and length. The one being edited is passed as salvo and left
            // alone.
            LlenarEditor(pantalla, nud);
        }

        /// <summary>
        /// The selected wall or screen becomes as many equal ones, in its place, as its split
        /// editor says.
        /// </summary>
        private void Subdividir(bool pantalla) {
            var l = Lado(pantalla);
            int i = l.lb.SelectedIndex;
            if (i == -1) {
                return;
            }
            Pared p = l.lista[i];
            // n is the number of pieces from the split editor.
            int n = (int)l.partes.Value;
            // punto(k) is the point k/n of the way from the initial to the final vertex. For
            // (0,0)-(10,0) and n=4, punto(1) is (2.5,0) and punto(4) is (10,0), so consecutive
            // pieces share their ends.
            Func<int, PointD> punto = k => new PointD(p.VerticeInicial.X + (p.VerticeFinal.X - p.VerticeInicial.X) * k / n, p.VerticeInicial.Y + (p.VerticeFinal.Y - p.VerticeInicial.Y) * k / n);
            // p is held before removal, so punto still uses the original vertices.
            l.lista.RemoveAt(i);
            for (int k = 0; k < n; k++) {
                // Pieces go in at i, i+1 and so on, so they keep the original's place and order in
                // the list, and each one inherits its tick.
                l.lista.Insert(i + k, new Pared(punto(k), punto(k + 1), 0, 0, p.Tiqueado, true, true));
            }
            // The list box is rebuilt from the changed list.
            l.actualizar(l.lista);
        }

        // Rewrites a row keeping its tick (Mono drops it when a row is replaced).
        private static void PonerFila(CheckedListBox lb, int i, string texto) {
            // The tick is read before the row is replaced.
            bool tiqueado = lb.GetItemChecked(i);
            lb.Items[i] = texto;
            lb.SetItemChecked(i, tiqueado);
        }

        // Deletes the element at indice (nothing when -1) and rebuilds what shows the list.
        private static void Borrar<T>(List<T> lista, int indice, Action<List<T>> actualizar) {
            // An index of -1 means nothing is selected or, for the delete-last buttons, that the
            // list is empty (Count - 1 = -1). Either way nothing happens.
            if (indice != -1) {
                lista.RemoveAt(indice);
                // The refresh routine receives the same list it was deleted from.
                actualizar(lista);
            }
        }

        // Ticks each row as tiqueado says from its tick; ItemCheck passes it on to the model.
        private static void Tiquear(CheckedListBox lb, Func<bool, bool> tiqueado) {
            // Each row's new tick is computed from its current one: t => true ticks all rows, t =>
            // false clears them and t => !t inverts them.
            for (int i = 0; i < lb.Items.Count; i++) {
                lb.SetItemChecked(i, tiqueado(lb.GetItemChecked(i)));
            }
        }

        /// <summary>
        /// The source editor's values go back into the selected source.
        /// </summary>
        private void EditarFuente() {
            int i = chklbFuentes.SelectedIndex;
            // The same guard as EditarPared: changes made while the editors are filled, or with no
            // source selected, are ignored.
            if (llenandoEditor || i == -1) {
                return;
            }
            SourcePoint f = ModuloReflex.Fuentes[i];
            // All five editors are copied on any single change, so the source always mirrors the
            // whole editor.
            f.Ubicacion = new PointD((double)nudFuenteX.Value, (double)nudFuenteY.Value);
            f.Cobertura = (double)nudFuenteCobertura.Value;
            f.AnguloDireccion = (double)nudFuenteAngDireccion.Value;
            f.Delta = (double)nudDeltaAngulo.Value;
            // The row text is refreshed with its tick kept, since the values it shows may have
            // changed.
            PonerFila(chklbFuentes, i, TextoFila(i, f));
            pbReflex.Invalidate();
        }

        /// <summary>
        /// A section's check box shows or hides its panel.
        /// </summary>
        private void MostrarPanel(CheckBox chk, Panel panel) {
            panel.Visible = chk.Checked;
        }

        private void ElegirColor(object sender) {
            // The sender must be a Label; every colour handler below passes the label that was
            // clicked.
            Label etiqueta = (Label)sender;
            // The dialog opens on the label's current colour, and Cancel leaves it unchanged.
            cdColores.Color = etiqueta.BackColor;
            if (cdColores.ShowDialog() == DialogResult.OK) {
                PonerColor(etiqueta, cdColores.Color);
                // The canvas shows the background colour as frmReflex_Load gives it.
                pbReflex.BackColor = lblColorDeFondo.BackColor;
                pbReflex.Invalidate();
            }
        }

        private void borrarFondoToolStripMenuItem_Click(object sender, EventArgs e) {
            // Disposing releases the image, and with it the file Image.FromFile keeps open.
            ModuloReflex.backgroundImage?.Dispose();
            ModuloReflex.backgroundImage = null;
            // The empty path, together with the disabled controls, marks that there is no
            // background.
            bakImgPath = string.Empty;
            HabilitarFondo(false);
            pbReflex.Invalidate();
        }

        private void btnAllTickedPantallas_Click(object sender, EventArgs e) {
            Tiquear(chklbPantallas, t => true);
        }

        private void btnAllTicked_Click(object sender, EventArgs e) {
            Tiquear(chklbParedes, t => true);
        }

        private void btnBorrarFuenteSeleccionada_Click(object sender, EventArgs e) {
            // Deletes the selected source, or nothing when none is selected.
            Borrar(ModuloReflex.Fuentes, chklbFuentes.SelectedIndex, ActualizarChkLbFuentes);
        }

        private void btnBorrarLastFuente_Click(object sender, EventArgs e) {
            // On an empty list the index is -1, so nothing is deleted.
            Borrar(ModuloReflex.Fuentes, ModuloReflex.Fuentes.Count - 1, ActualizarChkLbFuentes);
        }

        private void btnBorrarLastRef_Click(object sender, EventArgs e) {
            // References have no list box, so deleting one only redraws.
            Borrar(ModuloReflex.Referencias, ModuloReflex.Referencias.Count - 1, l => pbReflex.Invalidate());
        }

        private void btnBorrarLastScreen_Click(object sender, EventArgs e) {
            Borrar(ModuloReflex.Pantallas, ModuloReflex.Pantallas.Count - 1, ActualizarChkLbPantallas);
        }

        private void btnBorrarLastWall_Click(object sender, EventArgs e) {
            Borrar(ModuloReflex.Paredes, ModuloReflex.Paredes.Count - 1, ActualizarChkLbParedes);
        }

        private void btnBorrarPantalla_Click(object sender, EventArgs e) {
            Borrar(ModuloReflex.Pantallas, chklbPantallas.SelectedIndex, ActualizarChkLbPantallas);
        }

        private void btnBorrarPared_Click(object sender, EventArgs e) {
            Borrar(ModuloReflex.Paredes, chklbParedes.SelectedIndex, ActualizarChkLbParedes);
        }

        private void btnClearFuentes_Click(object sender, EventArgs e) {
            // Clearing goes through the refresh routine with a new empty list.
            ActualizarChkLbFuentes(new List<SourcePoint>());
        }

        private void btnClearRefs_Click(object sender, EventArgs e) {
            // References are cleared in place and only the canvas is redrawn.
            ModuloReflex.Referencias.Clear();
            pbReflex.Invalidate();
        }

        private void btnClearScreens_Click(object sender, EventArgs e) {
            ActualizarChkLbPantallas(new List<Pared>());
        }

        private void btnClearTickedPantallas_Click(object sender, EventArgs e) {
            Tiquear(chklbPantallas, t => false);
        }

        private void btnClearTicked_Click(object sender, EventArgs e) {
            Tiquear(chklbParedes, t => false);
        }

        private void btnClearWalls_Click(object sender, EventArgs e) {
            ActualizarChkLbParedes(new List<Pared>());
        }

        private void btnInvertirFuentesTiqueadas_Click(object sender, EventArgs e) {
            Tiquear(chklbFuentes, t => !t);
        }

        private void btnInvertirTiqueadosPantallas_Click(object sender, EventArgs e) {
            Tiquear(chklbPantallas, t => !t);
        }

        private void btnInvertirTiqueados_Click(object sender, EventArgs e) {
            Tiquear(chklbParedes, t => !t);
        }

        private void btnLimpiarFuentesTiqueadas_Click(object sender, EventArgs e) {
            Tiquear(chklbFuentes, t => false);
        }

        /// <summary>
        /// The default colours are those of the default project: it is written to the temp folder
        /// and its colours alone are read.
        /// </summary>
        private void btnResetearColores_Click(object sender, EventArgs e) {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(TempPath);
            // A fixed file name is used, so every reset works through the same file.
            string archivo = Path.Combine(TempPath, "colores.prfx");
            RestaurarINI(archivo);
            Abrir(archivo, false, false, true);
        }

        private void btnSubdividirPantalla_Click(object sender, EventArgs e) {
            Subdividir(true);
        }

        private void btnSubdividirPared_Click(object sender, EventArgs e) {
            Subdividir(false);
        }

        private void btnTodasLasFuentesTiqueadas_Click(object sender, EventArgs e) {
            Tiquear(chklbFuentes, t => true);
        }

        private void chkFuentes_CheckedChanged(object sender, EventArgs e) {
            MostrarPanel(chkFuentes, panelFuentes);
        }

        /// <summary>
        /// Omni makes the selected source cover 360°, keeping its coverage and direction, which
        /// unchecking gives back to that same source.
        /// </summary>
        private void chkOmni_CheckedChanged(object sender, EventArgs e) {
            int i = chklbFuentes.SelectedIndex;
            // This also returns while chklbFuentes_SelectedIndexChanged sets chkOmni, so selecting
            // an omni source does not overwrite the saved values.
            if (llenandoEditor || i == -1) {
                return;
            }
            if (chkOmni.Checked) {
                // Coverage and direction are saved along with the index of the source they belong
                // to.
                angFuenteCoberturaAnt = ModuloReflex.Fuentes[i].Cobertura;
                angFuenteDireccionAnt = ModuloReflex.Fuentes[i].AnguloDireccion;
                omniIndice = i;
                // Setting 360 raises ValueChanged, and EditarFuente writes it into the source.
                nudFuenteCobertura.Value = 360;
            } else if (omniIndice == i) {
                Poner(nudFuenteAngDireccion, angFuenteDireccionAnt);
                Poner(nudFuenteCobertura, angFuenteCoberturaAnt);
            }
        }

        private void chkPantallas_CheckedChanged(object sender, EventArgs e) {
            MostrarPanel(chkPantallas, panelPantallas);
        }

        private void chkParedes_CheckedChanged(object sender, EventArgs e) {
            MostrarPanel(chkParedes, panelParedes);
        }

        private void chkPreferencias_CheckedChanged(object sender, EventArgs e) {
            MostrarPanel(chkPreferencias, panelPreferencias);
        }

        private void chkResaltarFuenteSeleccionada_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkResaltarPantallaSeleccionada_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkResaltarSeleccionada_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkVerFuenteSeleccionada_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkVerSelecionadaPantalla_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkVerSelecionada_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkVer_CheckedChanged(object sender, EventArgs e) {
            MostrarPanel(chkVer, panelVer);
        }

        private void chklbFuentes_ItemCheck(object sender, ItemCheckEventArgs e) {
            // NewValue is the state about to take effect, so the model follows the tick as it
            // changes.
            ModuloReflex.Fuentes[e.Index].Tiqueado = e.NewValue == CheckState.Checked;
            pbReflex.Invalidate();
        }

        private void chklbFuentes_SelectedIndexChanged(object sender, EventArgs e) {
            int i = chklbFuentes.SelectedIndex;
            panelCoordenadasFuenteSeleccionada.Visible = i != -1;
            if (i != -1) {
                SourcePoint f = ModuloReflex.Fuentes[i];
                // Guards the fill just as LlenarEditor does, and also keeps chkOmni_CheckedChanged
                // from acting.
                llenandoEditor = true;
                // Index 11 gives "Source 012:".
                lblFuenteNum.Text = "Source " + (i + 1).ToString("D3") + ":";
                Poner(nudFuenteX, f.Ubicacion.X);
                Poner(nudFuenteY, f.Ubicacion.Y);
                Poner(nudFuenteCobertura, f.Cobertura);
                Poner(nudFuenteAngDireccion, f.AnguloDireccion);
                Poner(nudDeltaAngulo, f.Delta);
                // Any coverage of 360 or more shows Omni checked.
                chkOmni.Checked = f.Cobertura >= 360;
                llenandoEditor = false;
            }
            pbReflex.Invalidate();
        }

        private void chklbPantallas_ItemCheck(object sender, ItemCheckEventArgs e) {
            ModuloReflex.Pantallas[e.Index].Tiqueado = e.NewValue == CheckState.Checked;
            pbReflex.Invalidate();
        }

        private void chklbPantallas_SelectedIndexChanged(object sender, EventArgs e) {
            // A null salvo fills every editor.
            LlenarEditor(true, null);
        }

        private void chklbParedes_ItemCheck(object sender, ItemCheckEventArgs e) {
            ModuloReflex.Paredes[e.Index].Tiqueado = e.NewValue == CheckState.Checked;
            pbReflex.Invalidate();
        }

        private void chklbParedes_SelectedIndexChanged(object sender, EventArgs e) {
            LlenarEditor(false, null);
        }

        /// <summary>
        /// The menu item flips the check box, so the two share one state.
        /// </summary>
        private void direcciónMouseToolStripMenuItem_Click(object sender, EventArgs e) {
            chkDirMouse.Checked = !chkDirMouse.Checked;
        }

        private void exportarDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            // \b and \b0 turn bold on and off, and \par starts a paragraph. The info box shows the
            // item's text in bold, a blank line, then its tooltip.
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportarDXFToolStripMenuItem.Text + @":\b0 \par \par " + exportarDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        /// <summary>
        /// The canvas as drawn is saved as PNG, or as JPG when that filter is chosen.
        /// </summary>
        private void exportarImagenToolStripMenuItem_Click(object sender, EventArgs e) {
            if (sfExportarImagen.ShowDialog() == DialogResult.OK) {
                // The bitmap has the size of the canvas's client area, and using disposes of it
                // once it is saved.
                using (Bitmap imagen = new Bitmap(pbReflex.ClientSize.Width, pbReflex.ClientSize.Height)) {
                    pbReflex.DrawToBitmap(imagen, new Rectangle(Point.Empty, pbReflex.ClientSize));
                    // FilterIndex counts from 1, so 2 is the dialog's second filter. Any other
                    // choice saves as PNG.
                    imagen.Save(sfExportarImagen.FileName, sfExportarImagen.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// The chosen image becomes the background at the current scale; a file that is not an
        /// image is refused.
        /// </summary>
        private void imagenDeFondoToolStripMenuItem_Click(object sender, EventArgs e) {
            using (OpenFileDialog odImagen = new OpenFileDialog()) {
                // Only these extensions are offered, but the file is still checked when it loads.
                odImagen.Filter = "Image|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                odImagen.Title = "Background image:";
                if (odImagen.ShowDialog() == DialogResult.OK) {
                    if (CargarImagenDeFondo(odImagen.FileName)) {
                        // A new image starts at its own size at the current scale.
                        bakImgScaleIni = ModuloReflex.scale;
                        // Setting 100 raises nudEscalaBGImage_ValueChanged, which redraws.
                        nudEscalaBGImage.Value = 100;
                    } else {
                        // A failed load leaves the previous background as it was.
                        MessageBox.Show("The file " + odImagen.FileName + " can't be read as an image.", "Background image", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void importarDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarDXFToolStripMenuItem.Text + @":\b0 \par \par " + importarDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        /// <summary>
        /// Every colour label's Click goes to ElegirColor, with the label itself as sender.
        /// </summary>
        private void lblColorDeFondo_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorFuente_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorGrilla_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorNumerosGrilla_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo1_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo2_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo3_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo4_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo5_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo6_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayo7_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorRayosFuente_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorSeleccionPantalla_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorSeleccionado_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColorVertices_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColoresPantallas_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColoresParedes_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        private void lblColoresReferencias_Click(object sender, EventArgs e) {
            ElegirColor(sender);
        }

        /// <summary>
        /// Every source editor's change goes through EditarFuente, which ignores it while
        /// llenandoEditor is set.
        /// </summary>
        private void nudDeltaAngulo_ValueChanged(object sender, EventArgs e) {
            EditarFuente();
        }

        /// <summary>
        /// Each wall and screen editor passes itself, so EditarPared can tell which vertex to move
        /// and LlenarEditor leaves that editor as typed.
        /// </summary>
        private void nudDireccionPantalla_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudDireccionPantalla);
        }

        private void nudDireccionPared_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudDireccionPared);
        }

        /// <summary>
        /// Changing the background scale only redraws; nothing in the model changes here.
        /// </summary>
        private void nudEscalaBGImage_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void nudFuenteAngDirección_ValueChanged(object sender, EventArgs e) {
            EditarFuente();
        }

        private void nudFuenteCobertura_ValueChanged(object sender, EventArgs e) {
            EditarFuente();
        }

        private void nudFuenteX_ValueChanged(object sender, EventArgs e) {
            EditarFuente();
        }

        private void nudFuenteY_ValueChanged(object sender, EventArgs e) {
            EditarFuente();
        }

        private void nudLargoPantalla_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudLargoPantalla);
        }

        private void nudLargoPared_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudLargoPared);
        }

        private void nudPantallaX_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudPantallaX);
        }

        private void nudPantallaXfin_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudPantallaXfin);
        }

        private void nudPantallaY_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudPantallaY);
        }

        private void nudPantallaYfin_ValueChanged(object sender, EventArgs e) {
            EditarPared(true, nudPantallaYfin);
        }

        private void nudParedX_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudParedX);
        }

        private void nudParedXfin_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudParedXfin);
        }

        private void nudParedY_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudParedY);
        }

        private void nudParedYfin_ValueChanged(object sender, EventArgs e) {
            EditarPared(false, nudParedYfin);
        }
    }
}
