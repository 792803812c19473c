using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        // Reach, in pixels, of the pointer over a vertex or a source, and of snapping.
        private const double RadioCaptura = 8;
        // The A key: wheel edits by the editor's increment instead of to the next discrete step.
        private bool pasoIncremental;

        private void PbReflex_MouseDoubleClick(object? sender, MouseEventArgs e) {
            // The first click of the double-click already added the last vertex.
            firstPoint = lastPoint = null;
            pbReflex.Invalidate();
        }

        private void PbReflex_MouseDown(object? sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left || ModoAgregar() || chkAjustarEscala.Checked) {
                return;
            }
            BuscarBajoPuntero(ModuloReflex.PixelesAMetros(e.Location, pbReflex.ClientSize));
            if (isOverFuente) {
                isFuenteDragging = true;
                selectedVertexIndexFuente = sobreFuenteIndex;
            } else if (isOverVertex) {
                isVertexDragging = true;
                selectedVertexIndex = hoveredVertexIndex;
            } else if (isOverVertexPantalla) {
                isVertexDraggingPantalla = true;
                selectedVertexIndexPantalla = hoveredVertexIndexPantalla;
            } else {
                // Panning from the default view: -1 becomes the canvas centre it stands for.
                if (ModuloReflex.centerX == -1) ModuloReflex.centerX = pbReflex.ClientSize.Width / 2.0;
                if (ModuloReflex.centerY == -1) ModuloReflex.centerY = pbReflex.ClientSize.Height / 2.0;
                isDragging = true;
                lastMousePosition = e.Location;
            }
        }

        private void PbReflex_MouseMove(object? sender, MouseEventArgs e) {
            if (isDragging) {
                ModuloReflex.centerX += e.X - lastMousePosition.X;
                ModuloReflex.centerY += e.Y - lastMousePosition.Y;
                lastMousePosition = e.Location;
            }
            PointD m = ModuloReflex.PixelesAMetros(e.Location, pbReflex.ClientSize);
            ssStatus.Items[0].Text = "Coordinates:" + TextoPunto(m);
            if (isFuenteDragging || isVertexDragging || isVertexDraggingPantalla) {
                Arrastrar(m);
            } else if (!isDragging) {
                BuscarBajoPuntero(m);
                pbReflex.Cursor = ModoAgregar() || chkAjustarEscala.Checked ? Cursors.Cross : isOverFuente || isOverVertex || isOverVertexPantalla ? Cursors.Hand : Cursors.Default;
                if (chkSyncMouseOver.Checked) SeleccionarBajoPuntero(chklbParedes, ModuloReflex.Paredes, m);
                if (chkSyncMouseOverPantallas.Checked) SeleccionarBajoPuntero(chklbPantallas, ModuloReflex.Pantallas, m);
                if (chkSyncMouseOverFuente.Checked && isOverFuente) chklbFuentes.SelectedIndex = sobreFuenteIndex;
            }
            int i = chklbFuentes.SelectedIndex;
            if (chkDirMouse.Checked && i >= 0 && !isFuenteDragging) {
                SourcePoint f = ModuloReflex.Fuentes[i];
                f.AnguloDireccion = Math.Atan2(m.Y - f.Ubicacion.Y, m.X - f.Ubicacion.X) * 180 / Math.PI;
                MostrarFuente(i);
            }
            pbReflex.Invalidate();
        }

        private void PbReflex_MouseUp(object? sender, MouseEventArgs e) {
            isDragging = isVertexDragging = isVertexDraggingPantalla = isFuenteDragging = false;
            pbReflex.Invalidate();
        }

        private void PbReflex_MouseWheel(object? sender, MouseEventArgs e) {
            int signo = Math.Sign(e.Delta);
            Keys teclas = (keyPressed | ModifierKeys) & Keys.Modifiers;
            int i = chklbFuentes.SelectedIndex;
            if (teclas == Keys.None) {
                // Zoom about the pointer: the metre point under it stays under it.
                PointD m = ModuloReflex.PixelesAMetros(e.Location, pbReflex.ClientSize);
                ModuloReflex.scale *= signo > 0 ? 1.1 : 1 / 1.1;
                ModuloReflex.centerX = e.X - m.X * ModuloReflex.scale;
                ModuloReflex.centerY = e.Y + m.Y * ModuloReflex.scale;
                ssStatus.Items[1].Text = "Scale:" + ModuloReflex.scale.ToString("000.000", CultureInfo.InvariantCulture);
            } else if (i >= 0) {
                SourcePoint f = ModuloReflex.Fuentes[i];
                if (teclas.HasFlag(Keys.Control)) {
                    f.Delta = Paso(f.Delta, signo, 1, nudDeltaAngulo);
                } else if (teclas.HasFlag(Keys.Shift)) {
                    f.Cobertura = Paso(f.Cobertura, signo, 15, nudFuenteCobertura);
                } else {
                    f.AnguloDireccion = Paso(f.AnguloDireccion, signo, 15, nudFuenteAngDireccion) % 360;
                }
                MostrarFuente(i);
            }
            pbReflex.Invalidate();
        }

        private void chkAddFuente_CheckedChanged(object sender, EventArgs e) {
            CambiarModo(chkAddFuente, "Add Source:\n\nClick to add sources.\n\nEsc to end");
        }

        private void chkAddReference_CheckedChanged(object sender, EventArgs e) {
            CambiarModo(chkAddReference, "Add Reference:\n\nClick to add vertices.\n\nDouble click or Esc to end");
        }

        private void chkAddScreen_CheckedChanged(object sender, EventArgs e) {
            CambiarModo(chkAddScreen, "Add Screen:\n\nClick to add vertices.\n\nDouble click or Esc to end");
        }

        private void chkAddWall_CheckedChanged(object sender, EventArgs e) {
            CambiarModo(chkAddWall, "Add Wall:\n\nClick to add vertices.\n\nDouble click or Esc to end");
        }

        /// <summary>
        /// The key held is kept for the mouse: X or Y locks a drag to that axis, and Ctrl, Shift
        /// and Alt choose the wheel edit and Alt+Click. Esc ends the chain, else the mode.
        /// </summary>
        private void frmReflex_KeyDown(object sender, KeyEventArgs e) {
            keyPressed = e.KeyData;
            if (e.KeyCode == Keys.Escape) {
                if (firstPoint != null) {
                    firstPoint = lastPoint = null;
                } else {
                    chkAjustarEscala.Checked = false;
                    foreach (CheckBox modo in ModosAgregar()) modo.Checked = false;
                }
                pbReflex.Invalidate();
            }
        }

        private void frmReflex_KeyUp(object sender, KeyEventArgs e) {
            keyPressed = Keys.None;
            if (e.KeyCode == Keys.A) {
                pasoIncremental = !pasoIncremental;
                rtxtInfo.Rtf = @"{\rtf1\ansi \b A Key:\b0 \par \par The wheel now changes values " + (pasoIncremental ? "incrementally" : "discretely") + @". \par }";
            }
        }

        // A key let go in another window never reaches KeyUp.
        protected override void OnDeactivate(EventArgs e) {
            keyPressed = Keys.None;
            base.OnDeactivate(e);
        }

        private void pbReflex_MouseClick(object sender, MouseEventArgs e) {
            PointD p = ModuloReflex.PixelesAMetros(e.Location, pbReflex.ClientSize);
            if (e.Button == MouseButtons.Right) {
                // P1, then P2 and their distance; a third click starts again.
                if (pd1 == null || pd2 != null) {
                    pd1 = p;
                    pd2 = null;
                    ssStatus.Items[2].Text = "P1:" + TextoPunto(p);
                    ssStatus.Items[3].Text = "P2:(----.---,----.---)m";
                    ssStatus.Items[4].Text = "DistP1P2:---.---m";
                } else {
                    pd2 = p;
                    ssStatus.Items[3].Text = "P2:" + TextoPunto(p);
                    ssStatus.Items[4].Text = "DistP1P2:" + ModuloReflex.Dist(pd1, pd2).ToString("000.000", CultureInfo.InvariantCulture) + "m";
                }
            } else if (e.Button != MouseButtons.Left) {
                return;
            } else if (chkAjustarEscala.Checked && ModuloReflex.backgroundImage != null) {
                ModuloReflex.auxVertices.Add(p);
                if (ModuloReflex.auxVertices.Count == 1) {
                    ModuloReflex.drawInfoText = "Scale Adjust:\n\nSelect second point.\n\nEsc to cancel";
                } else {
                    // The marked length becomes the known measure.
                    double largo = ModuloReflex.Dist(ModuloReflex.auxVertices[0], ModuloReflex.auxVertices[1]);
                    if (largo > 0) nudEscalaBGImage.Value = (decimal)Limitar((double)nudEscalaBGImage.Value * (double)nudMedidaConocida.Value / largo, nudEscalaBGImage);
                    chkAjustarEscala.Checked = false;
                }
            } else if (chkAddFuente.Checked) {
                SourcePoint f = new SourcePoint(p, 60, new Vector2(1, 0), 1, true);
                ModuloReflex.Fuentes.Add(f);
                chklbFuentes.Items.Add(TextoFila(ModuloReflex.Fuentes.Count - 1, f), true);
            } else if (ModoAgregar()) {
                AgregarSegmento(p);
            } else if (((keyPressed | ModifierKeys) & Keys.Alt) != 0 && chklbFuentes.SelectedIndex >= 0) {
                PointD ubicacion = ModuloReflex.Fuentes[chklbFuentes.SelectedIndex].Ubicacion;
                ubicacion.X = p.X;
                ubicacion.Y = p.Y;
                MostrarFuente(chklbFuentes.SelectedIndex);
            }
            pbReflex.Invalidate();
        }

        /// <summary>
        /// A chain's click: the first gives the first vertex, each next one a wall, screen or
        /// reference from the last point.
        /// </summary>
        private void AgregarSegmento(PointD p) {
            if (firstPoint == null) {
                firstPoint = p;
            } else {
                Pared pared = new Pared(lastPoint, p);
                List<Pared> lista = chkAddWall.Checked ? ModuloReflex.Paredes : chkAddScreen.Checked ? ModuloReflex.Pantallas : ModuloReflex.Referencias;
                lista.Add(pared);
                if (chkAddWall.Checked) chklbParedes.Items.Add(TextoFila("Wall", lista.Count - 1, pared), true);
                if (chkAddScreen.Checked) chklbPantallas.Items.Add(TextoFila("Screen", lista.Count - 1, pared), true);
            }
            // Each segment keeps vertices of its own, as an opened project has.
            lastPoint = new PointD(p.X, p.Y);
        }

        private CheckBox[] ModosAgregar() {
            return new[] { chkAddWall, chkAddScreen, chkAddReference, chkAddFuente };
        }

        private bool ModoAgregar() {
            return Array.Exists(ModosAgregar(), modo => modo.Checked);
        }

        /// <summary>
        /// One adding mode at a time: checking one turns the others and scale adjust off; the
        /// toolbar follows and the canvas says what to do.
        /// </summary>
        private void CambiarModo(CheckBox modo, string texto) {
            firstPoint = lastPoint = null;
            if (modo.Checked) {
                chkAjustarEscala.Checked = false;
                foreach (CheckBox otro in ModosAgregar()) {
                    if (otro != modo) otro.Checked = false;
                }
                ModuloReflex.drawInfoText = texto;
            } else if (!ModoAgregar()) {
                ModuloReflex.drawInfoText = "";
            }
            bool cargando = CargandoReflex;
            CargandoReflex = true;
            tsbtnAddWall.Checked = chkAddWall.Checked;
            tsbtnAddScreen.Checked = chkAddScreen.Checked;
            tsbtnAddReference.Checked = chkAddReference.Checked;
            tsbtnAddSource.Checked = chkAddFuente.Checked;
            CargandoReflex = cargando;
            pbReflex.Cursor = ModoAgregar() ? Cursors.Cross : Cursors.Default;
            pbReflex.Invalidate();
        }

        /// <summary>
        /// Notes the ticked source, wall vertex and screen vertex nearest the pointer within reach.
        /// </summary>
        private void BuscarBajoPuntero(PointD m) {
            sobreFuenteIndex = Cercano(ModuloReflex.Fuentes.Count, i => ModuloReflex.Fuentes[i].Tiqueado ? ModuloReflex.Dist(m, ModuloReflex.Fuentes[i].Ubicacion) : double.MaxValue);
            isOverFuente = sobreFuenteIndex >= 0;
            hoveredVertexIndex = VerticeBajoPuntero(ModuloReflex.Paredes, m, out sobreVerticeParedIni, out sobreVerticeParedFin);
            isOverVertex = hoveredVertexIndex != null;
            hoveredVertexIndexPantalla = VerticeBajoPuntero(ModuloReflex.Pantallas, m, out sobreVerticePantallaIni, out sobreVerticePantallaFin);
            isOverVertexPantalla = hoveredVertexIndexPantalla != null;
        }

        private static int? VerticeBajoPuntero(List<Pared> paredes, PointD m, out bool inicial, out bool final) {
            // Even numbers are initial vertices, odd ones final vertices.
            int v = Cercano(2 * paredes.Count, i => paredes[i / 2].Tiqueado ? ModuloReflex.Dist(m, Vertice(paredes[i / 2], i % 2 == 0)) : double.MaxValue);
            inicial = v >= 0 && v % 2 == 0;
            final = v % 2 == 1;
            return v >= 0 ? v / 2 : (int?)null;
        }

        /// <summary>
        /// Selects in its list the ticked wall or screen whose line passes under the pointer.
        /// </summary>
        private static void SeleccionarBajoPuntero(CheckedListBox lista, List<Pared> paredes, PointD m) {
            int i = Cercano(paredes.Count, k => paredes[k].Tiqueado ? DistSegmento(m, paredes[k]) : double.MaxValue);
            if (i >= 0) lista.SelectedIndex = i;
        }

        private static double DistSegmento(PointD p, Pared pared) {
            PointD a = pared.VerticeInicial;
            PointD b = pared.VerticeFinal;
            double largo2 = (b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y);
            double t = largo2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * (b.X - a.X) + (p.Y - a.Y) * (b.Y - a.Y)) / largo2));
            return ModuloReflex.Dist(p, new PointD(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y)));
        }

        // The index of the nearest of n items within the pointer's reach, or -1; the first wins a tie.
        private static int Cercano(int n, Func<int, double> distancia) {
            double radio = RadioCaptura / ModuloReflex.scale;
            int cercano = -1;
            for (int i = 0; i < n; i++) {
                double d = distancia(i);
                if (d < radio) {
                    radio = d;
                    cercano = i;
                }
            }
            return cercano;
        }

        private static PointD Vertice(Pared pared, bool inicial) {
            return inicial ? pared.VerticeInicial : pared.VerticeFinal;
        }

        /// <summary>
        /// Moves the dragged source or vertex to the pointer, or to the snapping point; X or Y
        /// held changes only that coordinate. Its row and editor follow.
        /// </summary>
        private void Arrastrar(PointD m) {
            PointD punto = isFuenteDragging ? ModuloReflex.Fuentes[selectedVertexIndexFuente.Value].Ubicacion
                : isVertexDragging ? Vertice(ModuloReflex.Paredes[selectedVertexIndex.Value], sobreVerticeParedIni)
                : Vertice(ModuloReflex.Pantallas[selectedVertexIndexPantalla.Value], sobreVerticePantallaIni);
            PointD destino = (chkSnapEnabled.Checked ? PuntoDeAjuste(m, punto) : null) ?? m;
            Keys eje = keyPressed & Keys.KeyCode;
            if (eje != Keys.Y) punto.X = destino.X;
            if (eje != Keys.X) punto.Y = destino.Y;
            if (isFuenteDragging) {
                MostrarFuente(selectedVertexIndexFuente.Value);
            } else if (isVertexDragging) {
                int i = selectedVertexIndex.Value;
                MostrarFila(chklbParedes, i, TextoFila("Wall", i, ModuloReflex.Paredes[i]), chklbParedes_SelectedIndexChanged);
            } else {
                int i = selectedVertexIndexPantalla.Value;
                MostrarFila(chklbPantallas, i, TextoFila("Screen", i, ModuloReflex.Pantallas[i]), chklbPantallas_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// The nearest vertex or mid point of the kinds chosen within reach of the target, or
        /// null. The dragged point, and the mid points that move with it, are left out.
        /// </summary>
        private PointD? PuntoDeAjuste(PointD objetivo, PointD arrastrado) {
            List<PointD> puntos = new List<PointD>();
            if (chkSnapSources.Checked) {
                ModuloReflex.Fuentes.ForEach(f => { if (f.Tiqueado) puntos.Add(f.Ubicacion); });
            }
            AgregarPuntosDeAjuste(puntos, ModuloReflex.Paredes, chkSnapWalls.Checked, arrastrado);
            AgregarPuntosDeAjuste(puntos, ModuloReflex.Pantallas, chkSnapScreens.Checked, arrastrado);
            AgregarPuntosDeAjuste(puntos, ModuloReflex.Referencias, chkSnapReferences.Checked, arrastrado);
            return new KDTree(puntos).FindNearest(objetivo, RadioCaptura / ModuloReflex.scale, arrastrado);
        }

        private void AgregarPuntosDeAjuste(List<PointD> puntos, List<Pared> paredes, bool ajustar, PointD arrastrado) {
            if (!ajustar) {
                return;
            }
            foreach (Pared pared in paredes) {
                if (!pared.Tiqueado) {
                    continue;
                }
                puntos.Add(pared.VerticeInicial);
                puntos.Add(pared.VerticeFinal);
                if (chkSnapMiddlePoints.Checked && pared.VerticeInicial != arrastrado && pared.VerticeFinal != arrastrado) {
                    puntos.Add(new PointD((pared.VerticeInicial.X + pared.VerticeFinal.X) / 2, (pared.VerticeInicial.Y + pared.VerticeFinal.Y) / 2));
                }
            }
        }

        /// <summary>
        /// One wheel step: to the next multiple of the discrete step, or by the editor's increment
        /// (the A key), within the editor's range.
        /// </summary>
        private double Paso(double valor, int signo, double discreto, NumericUpDown nud) {
            double nuevo = pasoIncremental ? Math.Round(valor + signo * (double)nud.Increment, 6)
                : (signo > 0 ? Math.Floor(valor / discreto + 1) : Math.Ceiling(valor / discreto - 1)) * discreto;
            return Limitar(nuevo, nud);
        }

        private static double Limitar(double valor, NumericUpDown nud) {
            return Math.Min(Math.Max(valor, (double)nud.Minimum), (double)nud.Maximum);
        }

        /// <summary>
        /// Rewrites a changed row, keeping its tick (Mono drops it with the old item), and fills
        /// its editor: selecting the row runs the list's SelectedIndexChanged, which is run
        /// directly when the row is already selected.
        /// </summary>
        private void MostrarFila(CheckedListBox lista, int i, string texto, EventHandler seleccionar) {
            bool tiqueado = lista.GetItemChecked(i);
            lista.Items[i] = texto;
            lista.SetItemChecked(i, tiqueado);
            if (lista.SelectedIndex == i) {
                seleccionar(lista, EventArgs.Empty);
            } else {
                lista.SelectedIndex = i;
            }
        }

        private void MostrarFuente(int i) {
            MostrarFila(chklbFuentes, i, TextoFila(i, ModuloReflex.Fuentes[i]), chklbFuentes_SelectedIndexChanged);
        }

        private static string TextoPunto(PointD p) {
            return "(" + p.X.ToString(" 000.000;-000.000", CultureInfo.InvariantCulture) + "," + p.Y.ToString(" 000.000;-000.000", CultureInfo.InvariantCulture) + ")m";
        }
    }
}
