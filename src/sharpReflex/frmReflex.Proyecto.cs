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

        /// <summary>
        /// The list given becomes the model's walls and chklbParedes is rebuilt from it.
        /// </summary>
        public void ActualizarChkLbParedes(List<Pared> paredes) {
            ModuloReflex.Paredes = paredes;
            LlenarLista(chklbParedes, paredes.Count, i => TextoFila("Wall", i, paredes[i]), i => paredes[i].Tiqueado);
        }

        public void ActualizarChkLbPantallas(List<Pared> pantallas) {
            ModuloReflex.Pantallas = pantallas;
            LlenarLista(chklbPantallas, pantallas.Count, i => TextoFila("Screen", i, pantallas[i]), i => pantallas[i].Tiqueado);
        }

        public void ActualizarChkLbFuentes(List<SourcePoint> fuentes) {
            ModuloReflex.Fuentes = fuentes;
            LlenarLista(chklbFuentes, fuentes.Count, i => TextoFila(i, fuentes[i]), i => fuentes[i].Tiqueado);
        }

        private void LlenarLista(CheckedListBox lista, int cantidad, Func<int, string> texto, Func<int, bool> tiqueado) {
            lista.BeginUpdate();
            lista.Items.Clear();
            for (int i = 0; i < cantidad; i++) {
                lista.Items.Add(texto(i), tiqueado(i));
            }
            lista.EndUpdate();
            pbReflex.Invalidate();
        }

        /// <summary>
        /// A wall's or a screen's row, as btnReverseScreen_Click writes it: "Wall 001:( 001.500,-002.000)m L:003.000m".
        /// </summary>
        internal static string TextoFila(string tipo, int indice, Pared pared) {
            return tipo + " " + (indice + 1).ToString("D3") + ":(" + pared.VerticeInicial.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + pared.VerticeInicial.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m L:" + pared.getLargo().ToString("000.000", System.Globalization.CultureInfo.InvariantCulture) + "m";
        }

        /// <summary>
        /// A source's row: its place, coverage and direction.
        /// </summary>
        internal static string TextoFila(int indice, SourcePoint fuente) {
            return "Source " + (indice + 1).ToString("D3") + ":(" + fuente.Ubicacion.X.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + "," + fuente.Ubicacion.Y.ToString(" 000.000;-000.000", System.Globalization.CultureInfo.InvariantCulture) + ")m C:" + fuente.Cobertura.ToString("000.0", System.Globalization.CultureInfo.InvariantCulture) + " D:" + fuente.AnguloDireccion.ToString(" 000.0;-000.0", System.Globalization.CultureInfo.InvariantCulture);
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
