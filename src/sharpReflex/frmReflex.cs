using DeviceId.Components;
using Microsoft.Win32;
using netDxf;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Objects;
using netDxf.Tables;
using sharpReflex.License;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Numerics;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using System.Resources;

using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using Point = System.Drawing.Point;
using ListBox = System.Windows.Forms.ListBox;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Path = System.IO.Path;
using Application = System.Windows.Forms.Application;
using Encoding = System.Text.Encoding;
using MessageBox = System.Windows.Forms.MessageBox;
using sharpReflex;

namespace sharpReflex {
    public partial class frmReflex : Form {
        #region Data
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static frmReflex? Instance { get; private set; }
        #region Propiedades de la clase
        public string version;
        private readonly ModuloReflex moduloReflex; // Instancia de ModuloReflex
        public bool CargandoReflex = true;
        private bool nuevo; // = false;
        private int ini; // = 0;
        private readonly bool RequireLicense = true;
        // String que guarda la información del estado del programa (por ejemplo, se usa para escribirlo en el rtxtInfo
        private string msg = string.Empty; //= "";
        // Strin que guarda la dirección local del sistema donde se guardan archivos para el programa (algo así como C/Nombre_Usuario/AppData/Local/Reflex/...)
        private string IniPath = string.Empty; //= "";
        private string TempPath = string.Empty; //= "";
        private string Abriendo = string.Empty;
        private string ap = string.Empty;
        private string APaux = string.Empty;
        private string aux1 = string.Empty;
        private string aux2 = string.Empty;
        private string aux3 = string.Empty;
        private string aux4 = string.Empty;
        private string aux5 = string.Empty;
        private string aux6 = string.Empty;
        private string aux7 = string.Empty;
        private string aux8 = string.Empty;
        private string aux9 = string.Empty;

        // Componentes de estado de mouse
        private bool isOverVertex; // = false;
        private bool isOverVertexPantalla; // = false;
        private bool isOverFuente; // = false;
        private bool isDragging; // = false;
        private bool isVertexDragging; // = false;
        private bool isVertexDraggingPantalla; // = false;
        private bool isFuenteDragging;
        private bool isMouseOverPbReflex = false;
        private bool dragAll; // = false;
        private Point lastMousePosition;
        private int? hoveredVertexIndex = null; // Índice del vértice sobre el que está el cursor
        private int? hoveredVertexIndexPantalla = null; // Índice del vértice de pantalla sobre el que está el cursor
        private int? selectedVertexIndex = null; // Índice del vértice sobre el que está el punto seleccionado
        private int? selectedVertexIndexPantalla = null;  // Índice del vértice de pantalla sobre el que está el punto seleccionado
        private int? selectedVertexIndexFuente = null; // Índice del vértice de la fuente sobre el que está el punto seleccionado
        private int? actualizarIndex = null; // Índice a actualizar en ModuloReflex
        private int? actualizarIndexPantalla = null; // Índice de pantalla a actualizar en ModuloReflex
        private int? actualizarIndexFuente = null; // Indice de la fuente a actualizar en ModuloReflex
        private int sobreFuenteIndex = -1;
        private int angFuenteIndiceAnt = -1;
        private bool sobreVerticePantallaIni = false;
        private bool sobreVerticePantallaFin = false;
        private bool sobreVerticeParedIni = false;
        private bool sobreVerticeParedFin = false;
        private PointD firstPoint;
        private PointD lastPoint;
        private Keys keyPressed = Keys.None;
        private double angFuenteCoberturaAnt = 0;
        private double angFuenteDireccionAnt = 0;
        private int omniIndice = -1;
        public double bakImgRot = 0;
        public double bakImgScaleIni = 25;
        public string bakImgPath = string.Empty;
        public PointD pd1;
        public PointD pd2;
        private List<Pared> bakParedes = new List<Pared>();
        private List<Pared> bakPantallas = new List<Pared>();
        private List<Pared> bakReferencias = new List<Pared>();
        private List<SourcePoint> bakFuentes = new List<SourcePoint>();
        LicenseController licenseManager = new LicenseController();
        private Button btnInvisible;
        #endregion
        #endregion
        public frmReflex() {
            InitializeComponent();
            // Instance is set before anything else can reach the form through the static property.
            // A later frmReflex replaces the reference.
            Instance = this;
            // Oculta el form principal mientras carga.
            this.Opacity = 0;
            // A zero-size button placed off-screen with TabStop off. It gives focus a place to
            // land without being seen or reached by Tab.
            btnInvisible = new Button { Size = new Size(0, 0), Location = new Point(-10, -10), TabStop = false };
            Controls.Add(btnInvisible);
            rtxtInfo.GotFocus += RtxtInfo_GotFocus;
            // Obtener la versión del ensamblado
            version = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion.Split('+')[0] ?? "";
            version += "b";
            // Assumes the splash form already exists. Its label is right-aligned with a 10 px
            // margin after the text sets its width.
            frmSplash.Instance.lblSplash.Text = "Version " + version;
            frmSplash.Instance.lblSplash.Left = frmSplash.Instance.Width - frmSplash.Instance.lblSplash.Width - 10;
            // Solo para animaciones
            this.DoubleBuffered = true;
            // These styles, together with DoubleBuffered, make the form paint itself through a
            // back buffer. This avoids flicker while redrawing during drags and animation.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();
            pbReflex.MouseMove += PbReflex_MouseMove;
            pbReflex.MouseWheel += PbReflex_MouseWheel;
            pbReflex.MouseDown += PbReflex_MouseDown;
            pbReflex.MouseUp += PbReflex_MouseUp;
            // Tracks whether the cursor is over the canvas. The entry and exit events are the only
            // places that set this flag.
            pbReflex.MouseEnter += (s, e) => isMouseOverPbReflex = true;
            pbReflex.MouseLeave += (s, e) => isMouseOverPbReflex = false;
            pbReflex.MouseDoubleClick += PbReflex_MouseDoubleClick;
            Resize += FrmReflex_Resize;
            // Creación de las paredes límite
            ModuloReflex.Boundaries.Clear();
            // The four walls form a square from -b to b on both axes, truncated to int. For
            // example, maxBoundary = 500.7 gives corners at (±500, ±500). Clearing first keeps the
            // list at four walls if the form is built again, since Boundaries is static.
            int b = (int)ModuloReflex.maxBoundary;
            ModuloReflex.Boundaries.Add(new Pared(new PointD(-b, b), new PointD(b, b)));
            ModuloReflex.Boundaries.Add(new Pared(new PointD(-b, -b), new PointD(-b, b)));
            ModuloReflex.Boundaries.Add(new Pared(new PointD(b, -b), new PointD(b, b)));
            ModuloReflex.Boundaries.Add(new Pared(new PointD(-b, -b), new PointD(b, -b)));

            // Agrandamiento del import panel
            int xx = 20;
            // Splits the width 80/20: with xx = 20, a width of 1000 puts the main splitter at 800
            // and the secondary one at 200. Both are measured against scPrincipal's width, not
            // scSecundario's own width.
            scPrincipal.SplitterDistance = scPrincipal.Width * (100 - xx) / 100;
            scSecundario.SplitterDistance = scPrincipal.Width * (xx) / 100;
            // Crear instancia de ModuloReflex
            moduloReflex = new ModuloReflex(pbReflex);
            string roamingPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string appFolder = Path.Combine(roamingPath, "Reflex");
            // CreateDirectory also builds any missing parents and does nothing if the folder
            // already exists. The check only skips the call.
            if (!Directory.Exists(appFolder)) {
                Directory.CreateDirectory(appFolder);
            }
            // Only the paths are built here. The ini and temp folders themselves are not created
            // in this constructor.
            IniPath = Path.Combine(appFolder, "ini");
            TempPath = Path.Combine(appFolder, "temp");

            // Validador de licencia.
            if (RequireLicense) {
                rtxtInfo.Visible = false;
                licenseManager.LicenseValidated += LicenseManager_LicenseValidated;
                licenseManager.Initialize();
            }
            else {
                Enabled = true; // Enabled controls whether the form and its controls can respond to user events such as clicks, key presses, etc.
                rtxtInfo.Visible = true;
            }
        }
        /// <summary>
        /// This is the only place the form is enabled and the info box is shown when a licence is
        /// required. If the event never fires, the window stays unusable.
        /// </summary>
        private void LicenseManager_LicenseValidated(object? sender, EventArgs e) {
            Enabled = true;
            rtxtInfo.Visible = true;
        }
        private void FrmReflex_Resize(object? sender, EventArgs e) {
            // Repaints the canvas whenever the form is resized, so the drawing follows the new
            // size.
            pbReflex.Invalidate(); // Redibujar si el formulario cambia de tamaño
        }
    }
}
