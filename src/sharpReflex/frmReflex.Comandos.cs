/*
 * Partial-form event handlers that turn clicks, menu items, toolbar buttons and check boxes into
 * changes of the shared drawing state in ModuloReflex and Instance, then ask pbReflex to repaint.
 * Several toolbar buttons and menu items only flip a check box or call another handler, so the
 * check box handlers hold the real logic. The ray-visibility controls set one another's Checked
 * state under the CargandoReflex flag, which stops their handlers from re-entering each other.
 * Many hover and menu handlers only write RTF text into the rtxtInfo panel. DXF and project import
 * and export are passed on to DXF, Abrir and AbrirComoReferencia.
 */
using System;
using System.IO;
using netDxf;
using System.Net.Http;
using System.Security.Cryptography;
using System.Runtime.Versioning;
using System.Linq;
using DeviceId;

namespace sharpReflex {
    public partial class frmReflex : System.Windows.Forms.Form {
        /// <summary>
        /// Scale-adjust mode is entered only when the box is checked and a background image exists.
        /// In every other case, including checking it with no image loaded, the else branch runs
        /// and clears the prompt, the cursor and the collected points.
        /// </summary>
        private void chkAjustarEscala_CheckedChanged(object sender, System.EventArgs e) {
            if (chkAjustarEscala.Checked && ModuloReflex.backgroundImage != null) {
                // The add modes are unchecked so that the clicks that pick the two measurement
                // points are not also read as new walls, sources, screens or references.
                chkAddWall.Checked = false;
                chkAddFuente.Checked = false;
                chkAddScreen.Checked = false;
                chkAddReference.Checked = false;
                // Only the info overlay keeps text, so the repaint shows the scale prompt alone.
                ModuloReflex.drawInstText = "";
                ModuloReflex.drawLabelText = "";
                ModuloReflex.drawInfoText = "Scale Adjust:\n\nSelect first point.\n\nEsc to cancel";
                pbReflex.Invalidate();
                // Control words in the RTF: \b and \b0 turn bold on and off, and \par starts a
                // paragraph. The check box caption is inserted without escaping.
                rtxtInfo.Rtf = @"{\rtf1\ansi \b " + chkAjustarEscala.Text +  @"\b0 \par \par Click on the start point and then on the end point of the known measurement on the background image. \par }";
            } else {
                ModuloReflex.drawInfoText = "";
                pbReflex.Invalidate();
                pbReflex.Cursor = System.Windows.Forms.Cursors.Default;
                // Dropping auxVertices discards any measurement point already picked, so the next
                // scale adjustment starts from the first point again.
                ModuloReflex.auxVertices.Clear();
            }
        }

        private void btnRotarBakImg90_Click(object sender, EventArgs e) {
            // The angle steps through 0, 90, 180 and 270 and then wraps around. For example, 270 +
            // 90 = 360, and 360 % 360 = 0.
            Instance.bakImgRot = (Instance.bakImgRot + 90) % 360;
            pbReflex.Invalidate();
        }

        private void nudBgImgXOffset_ValueChanged(object sender, EventArgs e) {
            // The offset is not stored here. Repainting is enough because the value is picked up
            // when pbReflex is redrawn.
            pbReflex.Invalidate();
        }

        private void nudBgImgYOffset_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void importarToolStripMenuItem_Click(object sender, EventArgs e) {
            // The using block disposes the form's own odAbrir field when the import dialog closes.
            using (odAbrir) {
                odAbrir.Filter = "Reflex Project|*.prfx";
                odAbrir.Title = "Import from Reflex project:";
                if (odAbrir.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // A project is imported only when the dialog returns OK.
                    Abrir(odAbrir.FileName, false, true, false);
                }
            }
        }
        /// <summary>
        /// Swaps the start and end vertex of the selected screen, then rebuilds its list row so the
        /// shown start point matches. Nothing happens when no row is selected (index -1).
        /// </summary>
        private void btnReverseScreen_Click(object sender, EventArgs e) {
            if (chklbPantallas.SelectedIndex != -1) {
                PointD pausx;
                pausx = ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeInicial;
                ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeInicial = ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeFinal;
                ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeFinal = pausx;
                // The format " 000.000;-000.000" puts a space where the minus sign would go, so
                // columns line up. For example, 1.5 becomes " 001.500" and -1.5 becomes
                // "-001.500". D3 turns index 0 into "Screen 001". The length format has no sign
                // section.
                chklbPantallas.Items[chklbPantallas.SelectedIndex] = "Screen " + (chklbPantallas.SelectedIndex + 1).ToString("D3") + ":(" + ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeInicial.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture)+ "," +  ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].VerticeInicial.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m L:" + ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].getLargo().ToString("000.000", System.Globalization.CultureInfo.InvariantCulture) + "m";
                // Mono drops the tick of a replaced row and refills no editor.
                chklbPantallas.SetItemChecked(chklbPantallas.SelectedIndex, ModuloReflex.Pantallas[chklbPantallas.SelectedIndex].Tiqueado);
                // The editor is refilled after the swap so that it shows the new vertex order.
                LlenarEditor(true, null);
                pbReflex.Invalidate();
            }
        }

        /// <summary>
        /// Does the same as the screen reversal, but for the selected wall. It writes to
        /// chklbParedes and calls LlenarEditor with false instead of true.
        /// </summary>
        private void btnReverseWall_Click(object sender, EventArgs e) {
            if (chklbParedes.SelectedIndex != -1) {
                PointD pausx;
                pausx = ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeInicial;
                ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeInicial = ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeFinal;
                ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeFinal = pausx;
                chklbParedes.Items[chklbParedes.SelectedIndex] = "Wall " + (chklbParedes.SelectedIndex + 1).ToString("D3") + ":(" + ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeInicial.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + ModuloReflex.Paredes[chklbParedes.SelectedIndex].VerticeInicial.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m L:" + ModuloReflex.Paredes[chklbParedes.SelectedIndex].getLargo().ToString("000.000", System.Globalization.CultureInfo.InvariantCulture) + "m";
                // Setting Items[i] replaces the row, so the tick is applied again from the wall's
                // Tiqueado value.
                chklbParedes.SetItemChecked(chklbParedes.SelectedIndex, ModuloReflex.Paredes[chklbParedes.SelectedIndex].Tiqueado);
                LlenarEditor(false, null);
                pbReflex.Invalidate();
            }
        }

        /// <summary>
        /// Each hover handler shows the item's Text in bold, followed by its ToolTipText, in the
        /// info panel.
        /// </summary>
        private void importarParedesDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarParedesDXFToolStripMenuItem.Text + @":\b0 \par \par " + importarParedesDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void exportarParedesADXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportarParedesADXFToolStripMenuItem.Text + @":\b0 \par \par " + exportarParedesADXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importarPantallasDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarPantallasDXFToolStripMenuItem.Text + @":\b0 \par \par " + importarPantallasDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void exportarPantallasDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportarPantallasDXFToolStripMenuItem.Text + @":\b0 \par \par " + exportarPantallasDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importarReferenciaDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarReferenciaDXFToolStripMenuItem.Text + @":\b0 \par \par " + importarReferenciaDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void exportarReferenciasDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportarReferenciasDXFToolStripMenuItem.Text + @":\b0 \par \par " + exportarReferenciasDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importarComoReferenciaToolStripMenuItem1_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarComoReferenciaToolStripMenuItem1.Text + @":\b0 \par \par " + importarComoReferenciaToolStripMenuItem1.ToolTipText + @" \par }";
        }

        private void importarParedesComoReferenciaToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarParedesComoReferenciaToolStripMenuItem.Text + @":\b0 \par \par " + importarParedesComoReferenciaToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importarPantallasComoReferenciaToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarPantallasComoReferenciaToolStripMenuItem.Text + @":\b0 \par \par " + importarPantallasComoReferenciaToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importarReferenciasToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importarReferenciasToolStripMenuItem.Text + @":\b0 \par \par " + importarReferenciasToolStripMenuItem.ToolTipText + @" \par }";
        }

        /// <summary>
        /// The snap sub-options can only be used while the main snap box is checked. Their own
        /// Checked values are left as they are.
        /// </summary>
        private void chkSnapEnabled_CheckedChanged(object sender, EventArgs e) {
            chkSnapWalls.Enabled = chkSnapEnabled.Checked;
            chkSnapScreens.Enabled = chkSnapEnabled.Checked;
            chkSnapReferences.Enabled = chkSnapEnabled.Checked;
            chkSnapSources.Enabled = chkSnapEnabled.Checked;
            chkSnapMiddlePoints.Enabled = chkSnapEnabled.Checked;
        }

        /// <summary>
        /// A new dialog is created here, so its FileName is empty unless a file was chosen. The
        /// DialogResult is not read, and the filename test alone decides whether a file is loaded.
        /// </summary>
        private void importSourcesToolStripMenuItem_Click(object sender, EventArgs e) {
            using (System.Windows.Forms.OpenFileDialog odAbrirDXF = new System.Windows.Forms.OpenFileDialog()) {
                odAbrirDXF.Filter = "File DXF|*.dxf";
                odAbrirDXF.Title = "Import sources from DXF:";
                odAbrirDXF.ShowDialog();
                if (odAbrirDXF.FileName != "") {
                    // The parsed document and its path are both handed to DXF.ImportarFuentesDXF.
                    DxfDocument doc = DxfDocument.Load(odAbrirDXF.FileName);
                    DXF.ImportarFuentesDXF(odAbrirDXF.FileName, doc);
                }
            }
        }

        private void exportSourcesDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarFuentesDXF(ModuloReflex.Fuentes);
        }

        private void exportRaysDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarRayos();
        }

        /// <summary>
        /// CargandoReflex works as a re-entry guard. Setting Checked on the other controls raises
        /// their handlers, which see the flag and skip their own syncing, so this handler alone
        /// decides the final state.
        /// </summary>
        private void chkAllRays_CheckedChanged(object sender, EventArgs e) {
            if (!CargandoReflex) {
                CargandoReflex = true;
                chkRayosFuente.Checked = chkAllRays.Checked;
                chkRefRays.Checked = chkAllRays.Checked;
                // The rays-off toolbar button always shows the opposite of "all rays".
                tsbtnRaysOff.Checked = !chkAllRays.Checked;
                CargandoReflex = false;
                this.pbReflex.Invalidate();
            }
        }

        /// <summary>
        /// Checking reflection rays clears the rays-off button. If source rays are also on, "all
        /// rays" is checked as well. Unchecking reflection rays always unchecks "all rays".
        /// </summary>
        private void chkRefRays_CheckedChanged(object sender, EventArgs e) {
            if (!CargandoReflex) {
                CargandoReflex = true;
                if (chkRefRays.Checked) {
                    if (tsbtnRaysOff.Checked) {
                        tsbtnRaysOff.Checked = false;
                    }
                    if (chkRayosFuente.Checked && !chkAllRays.Checked) {
                        // This raises chkAllRays_CheckedChanged, but CargandoReflex is still true,
                        // so that handler does not write back to these boxes.
                        chkAllRays.Checked = true;
                    }
                } else {
                    if (chkAllRays.Checked) {
                        chkAllRays.Checked = false;
                    }
                }
                CargandoReflex = false;
            }
            // Repainting happens outside the guard, so the picture also refreshes when chkAllRays
            // or the toolbar sets this box while the flag is held.
            this.pbReflex.Invalidate();         
        }

        /// <summary>
        /// The rays-off toolbar button sets all three ray boxes to the opposite of its own state.
        /// For example, pressing it on unchecks source, reflection and all rays.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                CargandoReflex = true;
                chkRayosFuente.Checked = !tsbtnRaysOff.Checked;
                chkRefRays.Checked = !tsbtnRaysOff.Checked;
                chkAllRays.Checked = !tsbtnRaysOff.Checked;
                CargandoReflex = false;
                this.pbReflex.Invalidate();
            }
        }

        /// <summary>
        /// Menu toggles only flip the check box. Its CheckedChanged handler then updates the other
        /// controls and repaints.
        /// </summary>
        private void reflexionsToolStripMenuItem_Click(object sender, EventArgs e) {
            chkRefRays.Checked = !chkRefRays.Checked;
        }

        private void allRaysToolStripMenuItem_Click(object sender, EventArgs e) {
            chkAllRays.Checked = !chkAllRays.Checked;
        }

        private void importSourcesAsReferenceToolStripMenuItem_Click(object sender, EventArgs e) {
            // Unlike importarToolStripMenuItem_Click, this sets the filter and title before the
            // using block, which then disposes odAbrir.
            odAbrir.Filter = "Reflex Project|*.prfx";
            odAbrir.Title = "Import sources as reference:";
            using (odAbrir) {
                if (odAbrir.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // Only the last boolean flag passed to AbrirComoReferencia is true here.
                    AbrirComoReferencia(odAbrir.FileName, false, false, false, true);
                }
            }
        }

        private void importSourcesAsReferenceToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importSourcesAsReferenceToolStripMenuItem.Text + @":\b0 \par \par " + importSourcesAsReferenceToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void importSourcesToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + importSourcesToolStripMenuItem.Text + @":\b0 \par \par " + importSourcesToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void exportSourcesDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportSourcesDXFToolStripMenuItem.Text + @":\b0 \par \par " + exportSourcesDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        private void exportRaysDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
            rtxtInfo.Rtf = @"{\rtf1\ansi \b " + exportRaysDXFToolStripMenuItem.Text + @":\b0 \par \par " + exportRaysDXFToolStripMenuItem.ToolTipText + @" \par }";
        }

        /// <summary>
        /// The add-mode toolbar buttons copy their Checked state into the matching check box. While
        /// CargandoReflex is set, they leave the box unchanged.
        /// </summary>
        private void tsbtnAddSource_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                this.chkAddFuente.Checked = tsbtnAddSource.Checked;
            }
        }

        private void tsbtnAddWall_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                this.chkAddWall.Checked = tsbtnAddWall.Checked;
            }
        }

        private void tsbtnAddScreen_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                this.chkAddScreen.Checked = tsbtnAddScreen.Checked;
            }
        }

        private void tsbtnAddReference_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                this.chkAddReference.Checked = tsbtnAddReference.Checked;
            }
        }

        private void tsbtnRefsOff_Click(object sender, EventArgs e) {
            if (!CargandoReflex) {
                // The references toolbar button is inverted: pressing "refs off" unchecks
                // chkReferencias.
                this.chkReferencias.Checked = !tsbtnRefsOff.Checked;
            }
        }

        private void referencesToolStripMenuItem_Click(object sender, EventArgs e) {
            this.chkReferencias.Checked = !chkReferencias.Checked;
        }

        private void shortcutsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Builds the shortcut help as RTF, using \tab to line up each key in a column. The
            // version comes from this.version.
            rtxtInfo.Rtf = @"{\rtf1\ansi \b Reflex v" + this.version + @"\b0 \par \par \b SHORTCUTS" +
            @"\tab :\b0 \par \par \b File\tab :\b0 \par \tab New\tab \tab CTRL+N \par \tab Open\tab \tab CTRL+O \par \tab Import\tab \tab CTRL+I \par \tab Save\tab \tab CTRL+S \par \tab Reset\tab \tab CTRL+R \par \tab Quit\tab \tab CTRL+Q" +
            @" \par \b Edit\tab :\b0 \par \tab Add source\tab CTRL+1 \par \tab Add walls\tab CTRL+2 \par \tab Add screens\tab CTRL+3 \par \tab Add references\tab CTRL+4" +
            @" \par \b Options\tab :\b0 \par \b Source\tab :\b0 \par \tab Mouse Direction\tab CTRL+D \par \tab Polygon\tab \tab CTRL+P \par \tab Monochromatic\tab CTRL+M \par \b See\tab :\b0 \par \tab Source Rays\tab CTRL+F" +
            @" \par \tab Reflexion Rays\tab CTRL+Y \par \tab All Rays\tab \tab CTRL+T \par \tab More Rays\tab CTRL+UP \par \tab Less Rays\tab CTRL+DOWN \par \tab One Refexion\tab CTRL+LEFT \par \tab Two Refexions\tab CTRL+RIGHT \par \tab References\tab CTRL+E \par \tab Enable Grid\tab CTRL+G" +
            @" \par}";
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            // The text holds an RTF HYPERLINK field. Clicking it raises rtxtInfo_LinkClicked.
            rtxtInfo.Rtf = @"{\rtf1\ansi \par \b Reflex v" + this.version + @"\b0 \par \par \b Contoso Labs\b0 \par \par \b Main Developer: J. Doe\b0 \par \par \par {\field{\*\fldinst{HYPERLINK ""https://www.contosolabs.example""}}{\fldrslt{www.contosolabs.example" +
            @"}}}\b0\ulnone\b0\par}";
        }

        private void rtxtInfo_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e) {
            // UseShellExecute = true lets the operating system open LinkText with its default
            // handler. A URL cannot be started as an executable.
            System.Diagnostics.Process.Start(
                new System.Diagnostics.ProcessStartInfo() {
                    FileName = e.LinkText,
                    UseShellExecute = true
                }
            );
        }

        private void RtxtInfo_GotFocus(object sender, EventArgs e) {
            // Focus is passed to btnInvisible so the info panel never keeps keyboard focus.
            this.btnInvisible.Focus();
        }

        /// <summary>
        /// Choosing a theme only shows a restart notice. Nothing is applied now, and the notice is
        /// not shown while CargandoReflex is set.
        /// </summary>
        private void cbTheme_SelectedIndexChanged(object sender, EventArgs e) {
            if (!CargandoReflex) {
                rtxtInfo.Rtf = @"{\rtf1\ansi \b Theme " + cbTheme.SelectedItem.ToString() + @":\b0 \par \par Must restart the application to apply new theme. \par }";
            }
        }

        private void addSourceToolStripMenuItem_Click(object sender, EventArgs e) {
            chkAddFuente.Checked = !chkAddFuente.Checked;
        }

        private void addWallsToolStripMenuItem_Click(object sender, EventArgs e) {
            chkAddWall.Checked = !chkAddWall.Checked;
        }

        private void addScreensToolStripMenuItem_Click(object sender, EventArgs e) {
            chkAddScreen.Checked = !chkAddScreen.Checked;
        }

        private void addReferencesToolStripMenuItem_Click(object sender, EventArgs e) {
            chkAddReference.Checked = !chkAddReference.Checked;
        }

        private void moreRaysToolStripMenuItem_Click(object sender, EventArgs e) {
            // The value changes by Increment only while it is below Maximum, and "less" works the
            // same way against Minimum.
            if (nudNumReflexiones.Value < nudNumReflexiones.Maximum) nudNumReflexiones.Value += nudNumReflexiones.Increment;
        }

        private void lessRaysToolStripMenuItem_Click(object sender, EventArgs e) {
            if (nudNumReflexiones.Value > nudNumReflexiones.Minimum) nudNumReflexiones.Value -= nudNumReflexiones.Increment;
        }

        private void oneReflexionToolStripMenuItem_Click(object sender, EventArgs e) {
            // Sets the count directly to 1 (or to 2 in the next handler). This is not a step by
            // Increment.
            nudNumReflexiones.Value = 1;
        }

        private void twoReflexionsToolStripMenuItem_Click(object sender, EventArgs e) {
            nudNumReflexiones.Value = 2;
        }

        /// <summary>
        /// The toolbar buttons call the matching menu handlers, so both routes share one piece of
        /// logic.
        /// </summary>
        private void tsbOneReflexion_Click(object sender, EventArgs e) {
            oneReflexionToolStripMenuItem_Click(sender, e);
        }

        private void tsbTwoReflexions_Click(object sender, EventArgs e) {
            twoReflexionsToolStripMenuItem_Click(sender, e);
        }

        private void tsbMoreRays_Click(object sender, EventArgs e) {
            moreRaysToolStripMenuItem_Click(sender, e);
        }

        private void tsbLessRays_Click(object sender, EventArgs e) {
            lessRaysToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from a finalizer. The base call always runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
