using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        private void exportarDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void exportarPantallasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void exportarParedesADXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void exportarReferenciasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarPantallasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarParedesDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarReferenciaDXFToolStripMenuItem_Click(object sender, EventArgs e) {
        }
    }
}
