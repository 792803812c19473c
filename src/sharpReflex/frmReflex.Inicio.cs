/*
 * Chooses and loads the project when the form opens, then sets up the info panel, the status bar
 * and the theme colors. A project path from the command line is opened when it names an existing
 * file. Otherwise the INI path is used, and that file is rewritten with a default project when it
 * is missing or its first line is not the expected header. CargandoReflex stays true while this
 * runs and is cleared at the end. AbrirORestaurarINI reads from Abriendo rather than from its
 * parameter, so callers set Abriendo to the same path first.
 */
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography;
using static sharpReflex.ModuloReflex;
using static sharpReflex.clsConjuntos;

namespace sharpReflex
{
    public partial class frmReflex : Form
    {
        /// <summary>
        /// Runs once when the form loads, before the user can interact with it.
        /// </summary>
        private void frmReflex_Load(object sender, EventArgs e)
        {
            // Marks the form as loading until the end of this method.
            CargandoReflex = true;

            // The test is case-insensitive and needs the raw command line to end with prfx
            // followed by a quote, as with a quoted path such as "C:\data\room.prfx" passed as the
            // argument.
            if (Environment.CommandLine.ToLower().EndsWith("prfx\""))
            {
                var args = Environment.GetCommandLineArgs();

                // Rejoins every argument after the executable with single spaces, so a path that
                // was split at spaces becomes one string again: "C:\my" and "room.prfx" become
                // "C:\my room.prfx".
                string args2 = string.Join(" ", args.Skip(1));
                if (File.Exists(args2))
                {
                    // Abriendo records which file was opened, and NombreProyecto is later copied
                    // from it; this path is opened with false, while the INI path is opened with
                    // true.
                    Abriendo = args2;
                    Abrir(args2, false);
                }
                else
                {
                    // A path that does not name an existing file falls back to the INI project.
                    Abriendo = IniPath;
                    AbrirORestaurarINI(Abriendo);
                }
            }
            else
            {
                Abriendo = IniPath;
                AbrirORestaurarINI(Abriendo);
            }

            // Both branches leave the chosen path in Abriendo, so the project name always matches
            // the file that was opened.
            NombreProyecto = Abriendo;


            // Builds RTF text in which \b and \b0 turn bold on and off and \par starts a new
            // paragraph; the version value is inserted after "Reflex v".
            rtxtInfo.Rtf = @"{\rtf1\ansi \b Reflex v" + version + @"\b0 \par \par \b Tip: A Key: \b0 \par Pressing the A key will change values either discretely or incrementally. \par \par \b Tip: X or Y Key: \b0 \par Pressing the X or Y key while dragging an item locks it to the X or Y axis. \par \par \b Tip: Alt + Click: \b0 \par When you hold down the Alt key and click on a point in the drawing area, the source is placed at that point. \par \par \b Note: \b0 \par All units of measurement must be in meters and degrees. \par }";

            // Configura el StatusStrip inicial!!!
            ToolStripItem Coordenadas = ssStatus.Items[0];
            // The format " 000.000;-000.000" pads positive values with a leading space so they are
            // as wide as negative ones: 0 gives " 000.000" and -1.5 gives "-001.500". The
            // invariant culture keeps the period as the decimal mark.
            Coordenadas.Text = $"Coordinates:({(0).ToString(" 000.000;-000.000", CultureInfo.InvariantCulture)},{(0).ToString(" 000.000;-000.000", CultureInfo.InvariantCulture)})m";

            // A scale of 25 is shown as "Scale:025.000".
            ssStatus.Items[1].Text = "Scale:" + scale.ToString("000.000", CultureInfo.InvariantCulture);
            // These dashes are placeholders until points P1 and P2 have values.
            ssStatus.Items[2].Text = "P1:(----.---,----.---)m";
            ssStatus.Items[3].Text = "P2:(----.---,----.---)m";
            ssStatus.Items[4].Text = "DistP1P2:---.---m";

            // scaleIni keeps the starting scale. The previous scale and center are set to NaN,
            // which compares unequal to any number, so the first comparison against them never
            // finds a match.
            scaleIni = scale;
            scaleAnt = Double.NaN;
            centerXant = Double.NaN;
            centerYant = Double.NaN;

            CargandoReflex = true;

            // Restores the saved theme name and the drawing-color option into their controls
            // before the theme is applied.
            AppSettings settings = SettingsManager.LoadSettings();
            cbTheme.SelectedItem = settings.theme;
            chkUpdateDrawColors.Checked = settings.updateDrawColors;

            // The System theme follows the operating system's color mode. Dark drawing colors are
            // applied only when the option is checked and dark mode is actually in effect.
            if (cbTheme.SelectedItem == "System")
            {
                Application.SetColorMode(SystemColorMode.System);
                if (chkUpdateDrawColors.Checked && Application.IsDarkModeEnabled)
                {
                    lblColorDeFondo.BackColor = Color.FromArgb(0, 0, 0);
                    lblColorDeFondo.ForeColor = Color.FromArgb(255, 255, 255);
                    lblColorNumerosGrilla.BackColor = Color.FromArgb(255, 255, 255);
                    lblColorNumerosGrilla.ForeColor = Color.FromArgb(0, 0, 0);
                    lblColorGrilla.BackColor = Color.FromArgb(50, 50, 50);
                    lblColorGrilla.ForeColor = Color.FromArgb(255, 255, 255);
                    lblColoresReferencias.BackColor = lblColorGrilla.BackColor;
                    lblColoresReferencias.ForeColor = lblColorGrilla.ForeColor;
                    pbReflex.BackColor = lblColorDeFondo.BackColor;
                }
            }
            else if (cbTheme.SelectedItem == "Dark")
            {
                // Dark forces dark mode, and the same dark drawing colors are applied when the
                // option is checked.
                Application.SetColorMode(SystemColorMode.Dark);
                if (chkUpdateDrawColors.Checked && Application.IsDarkModeEnabled)
                {
                    lblColorDeFondo.BackColor = Color.FromArgb(0, 0, 0);
                    lblColorDeFondo.ForeColor = Color.FromArgb(255, 255, 255);
                    lblColorNumerosGrilla.BackColor = Color.FromArgb(255, 255, 255);
                    lblColorNumerosGrilla.ForeColor = Color.FromArgb(0, 0, 0);
                    lblColorGrilla.BackColor = Color.FromArgb(50, 50, 50);
                    lblColorGrilla.ForeColor = Color.FromArgb(255, 255, 255);
                    lblColoresReferencias.BackColor = lblColorGrilla.BackColor;
                    lblColoresReferencias.ForeColor = lblColorGrilla.ForeColor;
                    pbReflex.BackColor = lblColorDeFondo.BackColor;
                }
            }
            else if (chkUpdateDrawColors.Checked && cbTheme.SelectedItem == "Light")
            {
                // This Light branch runs only when the drawing-color option is checked. With the
                // option unchecked, no color mode is set here.
                Application.SetColorMode(SystemColorMode.Classic);
                lblColorDeFondo.BackColor = Color.FromArgb(255, 255, 240);
                lblColorNumerosGrilla.BackColor = Color.FromArgb(255, 0, 0, 0);
                lblColorGrilla.BackColor = Color.FromArgb(230, 230, 230);
                lblColoresReferencias.BackColor = Color.FromArgb(255, 0, 0, 0);


                lblColorGrilla.ForeColor = Color.FromArgb(255 - lblColoresReferencias.BackColor.R, 255 - lblColoresReferencias.BackColor.G, 255 - lblColoresReferencias.BackColor.B);
                pbReflex.BackColor = lblColorDeFondo.BackColor;
                lblColorNumerosGrilla.BackColor = Color.FromArgb(255, 0, 0, 0); //Negro
                // Each foreground color is the inverse of its background, channel by channel: a
                // background of (255,255,240) gives a foreground of (0,0,15).
                lblColorDeFondo.ForeColor = Color.FromArgb(255 - lblColorDeFondo.BackColor.R, 255 - lblColorDeFondo.BackColor.G, 255 - lblColorDeFondo.BackColor.B);
                // The grid background (230,230,230) gives a foreground of (25,25,25).
                lblColorGrilla.ForeColor = Color.FromArgb(255 - lblColorGrilla.BackColor.R, 255 - lblColorGrilla.BackColor.G, 255 - lblColorGrilla.BackColor.B);
            }

            // Loading is finished.
            CargandoReflex = false;
        }
        #region Eventos de ventana

        /// <summary>
        /// Writes a default project to the given path. The first line is the header that
        /// AbrirORestaurarINI checks, and each value that follows comes after a // label. Each list
        /// starts with its row count: 1 source, 12 walls, 4 screens and 14 references, and the
        /// ticked lists repeat the counts of 1, 12 and 4. The twelve default walls form a closed
        /// outline, since each wall ends where the next begins and the last returns to (-9,3).
        /// </summary>
        private void RestaurarINI(string iniFilePath)
        {
            // Define y escribe el INI por defecto si lo requieres.
            string[] defaultContent = {
            "Proyecto TORRELIO v3",
            "//Colores Rayos",
            "-2699867",
            "-2317665",
            "-7152733",
            "-6572838",
            "-1544344",
            "-5599974",
            "-1662726",
            "//Colores Ventana Grafica",
            "-16,-16777216,-1644826,-8388353,-8323200,-16728321,-16777216,-16776961,-32768,-4144960,-2686761",
            "//Fuentes:X,Y,Cobertura,Direccion,Delta",
            "1",
            "-7,0,60,0,1",
            "//Paredes:Xi,Yi,Xf,Yf",
            "12",
            "-9,3,-7.5,5.4",
            "-7.5,5.4,-5,6.9",
            "-5,6.9,4,6.31",
            "4,6.31,9,4",
            "9,4,11,2",
            "11,2,11,-2",
            "11,-2,9,-4",
            "9,-4,4,-6.31",
            "4,-6.31,-5,-6.9",
            "-5,-6.9,-7.5,-5.4",
            "-7.5,-5.4,-9,-3",
            "-9,-3,-9,3",
            "//Pantallas:Xi,Yi,Xf,Yf",
            "4",
            "-4,5,-1,6",
            "2,6,5,5",
            "-4,-5,-1,-6",
            "2,-6,5,-5",
            "//Referencias:Xi,Yi,Xf,Yf",
            "14",
            "-3.3332016468048096,-4.290221214294434,-3.3630292415618896,4.29268741607666",
            "-3.3630292415618896,4.29268741607666,1.6262613534927368,3.965611696243286",
            "1.6262613534927368,3.965611696243286,1.6918083429336548,-3.960803985595703",
            "1.6918083429336548,-3.960803985595703,-3.3332016468048096,-4.290221214294434",
            "-4.759342670440674,-5.905738353729248,-6.796408176422119,-4.683499336242676",
            "-6.796408176422119,-4.683499336242676,-8.023611068725586,-2.719975233078003",
            "-8.023611068725586,-2.719975233078003,-8.023611068725586,2.719975233078003",
            "-8.023611068725586,2.719975233078003,-6.796408176422119,4.683499336242676",
            "-6.796408176422119,4.683499336242676,-4.759342670440674,5.905738353729248",
            "-4.759342670440674,5.905738353729248,-4.759342670440674,-5.905738353729248",
            "3.7551472187042236,-3.823122024536133,3.7551472187042236,3.823122024536133",
            "3.7551472187042236,3.823122024536133,9.5,1.6621440649032593",
            "9.5,1.6621440649032593,9.5,-1.6621440649032593",
            "9.5,-1.6621440649032593,3.7551472187042236,-3.823122024536133",
            "//Escala",
            "25",
            "//centerX",
            "-1",
            "//centerY",
            "-1",
            "//VerCuadricula",
            "True",
            "//VerRayosDeLaFuente",
            "True",
            "//VerImagenes",
            "False",
            "//Poligono",
            "False",
            "//Monocromatico",
            "False",
            "//Referencias",
            "True",
            "//numReflexiones",
            "1",
            "//GrosorParedes",
            "5",
            "//GrosorRayos",
            "2",
            "//Transparencia",
            "25",
            "//resPoligono",
            "95",
            "//FuentesTicked",
            "1",
            "True",
            "//FuentesSelectedIndex",
            "-1",
            "//ParedesTicked",
            "12",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "True",
            "//ParedesSelectedIndex",
            "-1",
            "//PantallasTicked",
            "4",
            "True",
            "True",
            "True",
            "True",
            "//PantallasSelectedIndex",
            "-1",
            "//HQ",
            "True",
            "//BGImage",
            "True",
            "//EscalaBGImage",
            "1",
            "//RotBGImage",
            "0",
            "//PathBGImage",
            "",
            "//XOffsetBGImage",
            "0",
            "//YOffsetBGImage",
            "0",
            "//bakImgScaleIni",
            "25",
            "//SnapWalls",
            "True",
            "//SnapScreens",
            "True",
            "//SnapSources",
            "True",
            "//SnapReferences",
            "True",
            "//SnapMiddlePoints",
            "True",
            "//SnapEnabled",
            "True"
        };
            // Creates the file, or replaces all existing content if the file is already there.
            File.WriteAllLines(iniFilePath, defaultContent);
        }

        /// <summary>
        /// Makes sure the INI file exists and starts with the expected header, then opens it as the
        /// project.
        /// </summary>
        private void AbrirORestaurarINI(string iniFilePath)
        {
            // A missing file is written with defaults first so that the read below has something
            // to open.
            if (!File.Exists(iniFilePath))
            {
                RestaurarINI(iniFilePath);
                NombreProyecto = iniFilePath;
            }

            // Reads from Abriendo, not from iniFilePath, so both must hold the same path when this
            // runs.
            using (StreamReader reader = new StreamReader(Abriendo))
            {
                // An empty file gives null here, which becomes an empty string and fails the
                // header check.
                ap = reader.ReadLine() ?? string.Empty;
            }

            // The match is exact and case-sensitive against the header that RestaurarINI writes.
            ArchivoValido = ap == "Proyecto TORRELIO v3";

            if (ArchivoValido)
            {
                Abrir(Abriendo, true); // Abrir el proyecto desde el archivo
            }
            else
            {
                // A file with the wrong header is overwritten with the defaults, and its previous
                // content is lost before it is reopened.
                RestaurarINI(iniFilePath);
                NombreProyecto = iniFilePath;
                Abrir(Abriendo, true); // Abrir el proyecto restaurado
            }
        }
        #endregion

    }
}
