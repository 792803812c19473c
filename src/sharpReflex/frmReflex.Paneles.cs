using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        /// <summary>
        /// The colour labels in the project file's order: Rays 1 to 7, then those of the graphic
        /// window (background, grid labels, grid, sources, walls, screens, references, vertices,
        /// selected, screen selected, source rays).
        /// </summary>
        private Label[] EtiquetasColor() {
            return new[] { lblColorRayo1, lblColorRayo2, lblColorRayo3, lblColorRayo4, lblColorRayo5, lblColorRayo6, lblColorRayo7,
                lblColorDeFondo, lblColorNumerosGrilla, lblColorGrilla, lblColorFuente, lblColoresParedes, lblColoresPantallas,
                lblColoresReferencias, lblColorVertices, lblColorSeleccionado, lblColorSeleccionPantalla, lblColorRayosFuente };
        }

        /// <summary>
        /// Gives a colour label its colour, with text that stays readable on it.
        /// </summary>
        private static void PonerColor(Label etiqueta, Color color) {
            etiqueta.BackColor = color;
            etiqueta.ForeColor = color.GetBrightness() < 0.5 ? Color.White : Color.Black;
        }

        /// <summary>
        /// Loads the background image and enables its controls; false when the file is not an
        /// image that can be read.
        /// </summary>
        private bool CargarImagenDeFondo(string ruta) {
            try {
                ModuloReflex.backgroundImage = Image.FromFile(ruta);
            }
            catch (Exception) {
                return false;
            }
            bakImgPath = ruta;
            HabilitarFondo(true);
            pbReflex.Invalidate();
            return true;
        }

        private void HabilitarFondo(bool habilitar) {
            nudBgImgXOffset.Enabled = habilitar;
            nudBgImgYOffset.Enabled = habilitar;
            btnRotarBakImg90.Enabled = habilitar;
            chkAjustarEscala.Enabled = habilitar;
            nudMedidaConocida.Enabled = habilitar;
            nudEscalaBGImage.Enabled = habilitar;
        }

        private void borrarFondoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void btnAllTickedPantallas_Click(object sender, EventArgs e) {
        }

        private void btnAllTicked_Click(object sender, EventArgs e) {
        }

        private void btnBorrarFuenteSeleccionada_Click(object sender, EventArgs e) {
        }

        private void btnBorrarLastFuente_Click(object sender, EventArgs e) {
        }

        private void btnBorrarLastRef_Click(object sender, EventArgs e) {
        }

        private void btnBorrarLastScreen_Click(object sender, EventArgs e) {
        }

        private void btnBorrarLastWall_Click(object sender, EventArgs e) {
        }

        private void btnBorrarPantalla_Click(object sender, EventArgs e) {
        }

        private void btnBorrarPared_Click(object sender, EventArgs e) {
        }

        private void btnClearFuentes_Click(object sender, EventArgs e) {
        }

        private void btnClearRefs_Click(object sender, EventArgs e) {
        }

        private void btnClearScreens_Click(object sender, EventArgs e) {
        }

        private void btnClearTickedPantallas_Click(object sender, EventArgs e) {
        }

        private void btnClearTicked_Click(object sender, EventArgs e) {
        }

        private void btnClearWalls_Click(object sender, EventArgs e) {
        }

        private void btnInvertirFuentesTiqueadas_Click(object sender, EventArgs e) {
        }

        private void btnInvertirTiqueadosPantallas_Click(object sender, EventArgs e) {
        }

        private void btnInvertirTiqueados_Click(object sender, EventArgs e) {
        }

        private void btnLimpiarFuentesTiqueadas_Click(object sender, EventArgs e) {
        }

        private void btnResetearColores_Click(object sender, EventArgs e) {
        }

        private void btnSubdividirPantalla_Click(object sender, EventArgs e) {
        }

        private void btnSubdividirPared_Click(object sender, EventArgs e) {
        }

        private void btnTodasLasFuentesTiqueadas_Click(object sender, EventArgs e) {
        }

        private void chkFuentes_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkOmni_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkPantallas_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkParedes_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkPreferencias_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkResaltarFuenteSeleccionada_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkResaltarPantallaSeleccionada_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkResaltarSeleccionada_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkVerFuenteSeleccionada_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkVerSelecionadaPantalla_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkVerSelecionada_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkVer_CheckedChanged(object sender, EventArgs e) {
        }

        private void chklbFuentes_ItemCheck(object sender, ItemCheckEventArgs e) {
        }

        private void chklbFuentes_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void chklbPantallas_ItemCheck(object sender, ItemCheckEventArgs e) {
        }

        private void chklbPantallas_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void chklbParedes_ItemCheck(object sender, ItemCheckEventArgs e) {
        }

        private void chklbParedes_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void direcciónMouseToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void exportarDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
        }

        private void exportarImagenToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void imagenDeFondoToolStripMenuItem_Click(object sender, EventArgs e) {
        }

        private void importarDXFToolStripMenuItem_MouseHover(object sender, EventArgs e) {
        }

        private void lblColorDeFondo_Click(object sender, EventArgs e) {
        }

        private void lblColorFuente_Click(object sender, EventArgs e) {
        }

        private void lblColorGrilla_Click(object sender, EventArgs e) {
        }

        private void lblColorNumerosGrilla_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo1_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo2_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo3_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo4_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo5_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo6_Click(object sender, EventArgs e) {
        }

        private void lblColorRayo7_Click(object sender, EventArgs e) {
        }

        private void lblColorRayosFuente_Click(object sender, EventArgs e) {
        }

        private void lblColorSeleccionPantalla_Click(object sender, EventArgs e) {
        }

        private void lblColorSeleccionado_Click(object sender, EventArgs e) {
        }

        private void lblColorVertices_Click(object sender, EventArgs e) {
        }

        private void lblColoresPantallas_Click(object sender, EventArgs e) {
        }

        private void lblColoresParedes_Click(object sender, EventArgs e) {
        }

        private void lblColoresReferencias_Click(object sender, EventArgs e) {
        }

        private void nudDeltaAngulo_ValueChanged(object sender, EventArgs e) {
        }

        private void nudDireccionPantalla_ValueChanged(object sender, EventArgs e) {
        }

        private void nudDireccionPared_ValueChanged(object sender, EventArgs e) {
        }

        private void nudEscalaBGImage_ValueChanged(object sender, EventArgs e) {
        }

        private void nudFuenteAngDirección_ValueChanged(object sender, EventArgs e) {
        }

        private void nudFuenteCobertura_ValueChanged(object sender, EventArgs e) {
        }

        private void nudFuenteX_ValueChanged(object sender, EventArgs e) {
        }

        private void nudFuenteY_ValueChanged(object sender, EventArgs e) {
        }

        private void nudLargoPantalla_ValueChanged(object sender, EventArgs e) {
        }

        private void nudLargoPared_ValueChanged(object sender, EventArgs e) {
        }

        private void nudPantallaX_ValueChanged(object sender, EventArgs e) {
        }

        private void nudPantallaXfin_ValueChanged(object sender, EventArgs e) {
        }

        private void nudPantallaY_ValueChanged(object sender, EventArgs e) {
        }

        private void nudPantallaYfin_ValueChanged(object sender, EventArgs e) {
        }

        private void nudParedX_ValueChanged(object sender, EventArgs e) {
        }

        private void nudParedXfin_ValueChanged(object sender, EventArgs e) {
        }

        private void nudParedY_ValueChanged(object sender, EventArgs e) {
        }

        private void nudParedYfin_ValueChanged(object sender, EventArgs e) {
        }
    }
}
