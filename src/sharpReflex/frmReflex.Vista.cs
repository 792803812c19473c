using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        private void activarCuadrículaToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void chkBGImage_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkCuadricula_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkFuentePoligono_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkHQ_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkImagenes_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkPoligonoMonocromatico_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkRayosFuente_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkReferencias_CheckedChanged(object sender, EventArgs e) {
        }

        private void imágenesToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void monocromáticoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void nudGrosorParedes_ValueChanged(object sender, EventArgs e) {
        }

        private void nudGrosorRayos_ValueChanged(object sender, EventArgs e) {
        }

        private void nudIntensidadMonocromatico_ValueChanged(object sender, EventArgs e) {
        }

        private void nudNumReflexiones_ValueChanged(object sender, EventArgs e) {
        }

        private void nudResolucionPoligono_ValueChanged(object sender, EventArgs e) {
        }

        private void pbReflex_Resize(object sender, EventArgs e) {
        }

        private void poligonoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void rayosFuenteToolStripMenuItem1_Click(object sender, EventArgs e) {
        }

        private void rayosToolStripMenuItem_Click(object sender, EventArgs e) {
        }
    }
}
