using System.Drawing;
using System.Windows.Forms;

namespace sharpReflex {
    /// <summary>
    /// The window shown while the main form loads. frmReflex writes its version into lblSplash.
    /// </summary>
    public class frmSplash : Form {
        public static frmSplash Instance { get; private set; }
        public Label lblSplash;

        public frmSplash() {
            // Instance holds the last splash built; a new one replaces it.
            Instance = this;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(400, 200);
            BackColor = Color.FromArgb(255, 255, 240);
            Controls.Add(new Label { Text = "Reflex", Font = new Font(FontFamily.GenericSansSerif, 28F, FontStyle.Bold), AutoSize = true, Location = new Point(20, 60) });
            // Set after Size, so Top is 200 - 30 = 170; it doesn't follow a later resize.
            lblSplash = new Label { AutoSize = true, Top = Height - 30 };
            Controls.Add(lblSplash);
        }
    }
}
