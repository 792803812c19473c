using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        private void activarCuadrículaToolStripMenuItem_Click(object sender, EventArgs e) {
            // Toggling the box raises its CheckedChanged, which does the redraw, so the menu item
            // needs no Invalidate.
            chkCuadricula.Checked = !chkCuadricula.Checked;
        }

        private void chkBGImage_CheckedChanged(object sender, EventArgs e) {
            // Invalidate only queues a repaint; Windows Forms merges queued ones, so several
            // changes in a row draw once.
            pbReflex.Invalidate();
        }

        private void chkCuadricula_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkFuentePoligono_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkHQ_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkImagenes_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkPoligonoMonocromatico_CheckedChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void chkRayosFuente_CheckedChanged(object sender, EventArgs e) {
            // Setting CargandoReflex stops these boxes' own handlers (those that check it, as this
            // one does) from syncing back into this box while it changes them.
            if (!CargandoReflex) {
                CargandoReflex = true;
                // As chkRefRays does: on clears "rays off" and completes "all rays"; off clears
                // "all rays".
                if (chkRayosFuente.Checked) {
                    if (tsbtnRaysOff.Checked) {
                        tsbtnRaysOff.Checked = false;
                    }
                    if (chkRefRays.Checked && !chkAllRays.Checked) {
                        chkAllRays.Checked = true;
                    }
                } else {
                    if (chkAllRays.Checked) {
                        chkAllRays.Checked = false;
                    }
                }
                // Must be cleared again, or every later toggle would skip its sync.
                CargandoReflex = false;
            }
            // Redraws whether or not the sync ran.
            pbReflex.Invalidate();
        }

        private void chkReferencias_CheckedChanged(object sender, EventArgs e) {
            if (!CargandoReflex) {
                CargandoReflex = true;
                // Keeps the toolbar's refs-off button the inverse of this box.
                tsbtnRefsOff.Checked = !chkReferencias.Checked;
                CargandoReflex = false;
            }
            pbReflex.Invalidate();
        }

        private void imágenesToolStripMenuItem_Click(object sender, EventArgs e) {
            chkImagenes.Checked = !chkImagenes.Checked;
        }

        private void monocromáticoToolStripMenuItem_Click(object sender, EventArgs e) {
            chkPoligonoMonocromatico.Checked = !chkPoligonoMonocromatico.Checked;
        }

        private void nudGrosorParedes_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void nudGrosorRayos_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void nudIntensidadMonocromatico_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void nudNumReflexiones_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void nudResolucionPoligono_ValueChanged(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        /// <summary>
        /// Invalidating the whole box repaints all of it, not just the newly exposed part.
        /// </summary>
        private void pbReflex_Resize(object sender, EventArgs e) {
            pbReflex.Invalidate();
        }

        private void poligonoToolStripMenuItem_Click(object sender, EventArgs e) {
            chkFuentePoligono.Checked = !chkFuentePoligono.Checked;
        }

        private void rayosFuenteToolStripMenuItem1_Click(object sender, EventArgs e) {
            // Both menu items toggle the same box, so they stay in step with it.
            rayosToolStripMenuItem_Click(sender, e);
        }

        private void rayosToolStripMenuItem_Click(object sender, EventArgs e) {
            chkRayosFuente.Checked = !chkRayosFuente.Checked;
        }
    }
}
