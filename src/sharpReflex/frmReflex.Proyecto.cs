using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        public void Abrir(string archivo, bool esIni) {
            Abrir(archivo, esIni, false, false);
        }

        public void Abrir(string archivo, bool esIni, bool importar, bool soloColores) {
        }

        public void AbrirComoReferencia(string archivo, bool paredes, bool pantallas, bool referencias, bool fuentes) {
        }

        public void ActualizarChkLbParedes(List<Pared> paredes) {
        }

        public void ActualizarChkLbPantallas(List<Pared> pantallas) {
        }

        public void ActualizarChkLbFuentes(List<SourcePoint> fuentes) {
        }

        private void abrirToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void btnImportarColores_Click(object sender, EventArgs e) {
        }

        private void frmReflex_FormClosing(object sender, FormClosingEventArgs e) {
        }

        private void guardarComoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void guardarToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarComoReferenciaToolStripMenuItem1_Click(object sender, EventArgs e) {
        }

        private void importarPantallasComoReferenciaToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarParedesComoReferenciaToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarReferenciasToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void nuevoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void resetearToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
        }

        private void tsbtnAbrir_Click(object sender, EventArgs e) {
        }

        private void tsbtnGuardar_Click(object sender, EventArgs e) {
        }

        private void tsbtnNuevo_Click(object sender, EventArgs e) {
        }
    }
}
