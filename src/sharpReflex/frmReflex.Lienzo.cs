using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex {
    public partial class frmReflex : Form {
        private void PbReflex_MouseDoubleClick(object? sender, MouseEventArgs e) {
        }

        private void PbReflex_MouseDown(object? sender, MouseEventArgs e) {
        }

        private void PbReflex_MouseMove(object? sender, MouseEventArgs e) {
        }

        private void PbReflex_MouseUp(object? sender, MouseEventArgs e) {
        }

        private void PbReflex_MouseWheel(object? sender, MouseEventArgs e) {
        }

        private void chkAddFuente_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkAddReference_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkAddScreen_CheckedChanged(object sender, EventArgs e) {
        }

        private void chkAddWall_CheckedChanged(object sender, EventArgs e) {
        }

        private void frmReflex_KeyDown(object sender, KeyEventArgs e) {
        }

        private void frmReflex_KeyUp(object sender, KeyEventArgs e) {
        }

        private void pbReflex_MouseClick(object sender, MouseEventArgs e) {
        }
    }
}
