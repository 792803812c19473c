/*
 * Menu handlers for DXF files: each export hands one of ModuloReflex's shared lists, or nothing
 * for the full export, to DXF, and each import goes through ImportarDesdeDXF, which asks for a
 * file and calls the importer it is given. The screen, wall and reference importers get the path
 * together with the document netDxf loads from it, while the full import gets the path alone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using netDxf;

namespace sharpReflex {
    public partial class frmReflex : Form {
        private void exportarDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarDXF();
        }

        private void exportarPantallasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarPantallasDXF(ModuloReflex.Pantallas);
        }

        private void exportarParedesADXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarParedesDXF(ModuloReflex.Paredes);
        }

        private void exportarReferenciasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            DXF.ExportarReferenciasDXF(ModuloReflex.Referencias);
        }

        private void importarDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarDesdeDXF("Import DXF:", DXF.ImportarDXF);
        }

        private void importarPantallasDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            // The lambda loads the document only once a file has been chosen, and passes it along
            // with its path.
            ImportarDesdeDXF("Import screens from DXF:", ruta => DXF.ImportarPantallasDXF(ruta, DxfDocument.Load(ruta)));
        }

        private void importarParedesDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarDesdeDXF("Import walls from DXF:", ruta => DXF.ImportarParedesDXF(ruta, DxfDocument.Load(ruta)));
        }

        private void importarReferenciaDXFToolStripMenuItem_Click(object sender, EventArgs e) {
            ImportarDesdeDXF("Import references from DXF:", ruta => DXF.ImportarReferenciasDXF(ruta, DxfDocument.Load(ruta)));
        }

        // Asks for a DXF file and hands its path to the importer; a cancelled dialog does nothing.
        private void ImportarDesdeDXF(string titulo, Action<string> importar) {
            // The importer runs inside the using block, so the dialog is disposed only after the
            // importer has returned.
            using (OpenFileDialog odAbrirDXF = new OpenFileDialog()) {
                odAbrirDXF.Filter = "File DXF|*.dxf";
                odAbrirDXF.Title = titulo;
                odAbrirDXF.ShowDialog();
                if (odAbrirDXF.FileName != "") {
                    importar(odAbrirDXF.FileName);
                }
            }
        }
    }
}
