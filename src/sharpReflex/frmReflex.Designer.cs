namespace sharpReflex
{
    partial class frmReflex
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mnuPrincipal = new System.Windows.Forms.MenuStrip();
            menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            guardarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            resetearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            importarDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportarDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarParedesDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportarParedesADXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarPantallasDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportarPantallasDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importSourcesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportSourcesDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarReferenciaDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportarReferenciasDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportRaysDXFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarComoReferenciaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            importarParedesComoReferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarPantallasComoReferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importSourcesAsReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importarReferenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addWallsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addScreensToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addReferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            imagenDeFondoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            borrarFondoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportarImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            fuenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            direcciónMouseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            rayosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            poligonoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            monocromáticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            verToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            rayosFuenteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            reflexionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            allRaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            moreRaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lessRaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            oneReflexionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            twoReflexionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            referencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            activarCuadrículaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            imágenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            shortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsBar = new System.Windows.Forms.ToolStrip();
            tsbtnNuevo = new System.Windows.Forms.ToolStripButton();
            tsbtnAbrir = new System.Windows.Forms.ToolStripButton();
            tsbtnGuardar = new System.Windows.Forms.ToolStripButton();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            tsbtnRaysOff = new System.Windows.Forms.ToolStripButton();
            tsbtnRefsOff = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            tsbOneReflexion = new System.Windows.Forms.ToolStripButton();
            tsbTwoReflexions = new System.Windows.Forms.ToolStripButton();
            tsbMoreRays = new System.Windows.Forms.ToolStripButton();
            tsbLessRays = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            tsbtnAddSource = new System.Windows.Forms.ToolStripButton();
            tsbtnAddWall = new System.Windows.Forms.ToolStripButton();
            tsbtnAddScreen = new System.Windows.Forms.ToolStripButton();
            tsbtnAddReference = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            ssStatus = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            pbReflex = new System.Windows.Forms.PictureBox();
            scPrincipal = new System.Windows.Forms.SplitContainer();
            scSecundario = new System.Windows.Forms.SplitContainer();
            panelPantallas = new System.Windows.Forms.Panel();
            panelCoordenadasPantallaSeleccionada = new System.Windows.Forms.Panel();
            btnSubdividirPantalla = new System.Windows.Forms.Button();
            nudSubdividirPantalla = new System.Windows.Forms.NumericUpDown();
            label6 = new System.Windows.Forms.Label();
            nudLargoPantalla = new System.Windows.Forms.NumericUpDown();
            label12 = new System.Windows.Forms.Label();
            nudDireccionPantalla = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            btnReverseScreen = new System.Windows.Forms.Button();
            nudPantallaYfin = new System.Windows.Forms.NumericUpDown();
            label16 = new System.Windows.Forms.Label();
            nudPantallaXfin = new System.Windows.Forms.NumericUpDown();
            label17 = new System.Windows.Forms.Label();
            nudPantallaY = new System.Windows.Forms.NumericUpDown();
            label14 = new System.Windows.Forms.Label();
            nudPantallaX = new System.Windows.Forms.NumericUpDown();
            label15 = new System.Windows.Forms.Label();
            lblPantallaNum = new System.Windows.Forms.Label();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            panel7 = new System.Windows.Forms.Panel();
            btnAllTickedPantallas = new System.Windows.Forms.Button();
            btnClearTickedPantallas = new System.Windows.Forms.Button();
            btnInvertirTiqueadosPantallas = new System.Windows.Forms.Button();
            panel8 = new System.Windows.Forms.Panel();
            chkResaltarPantallaSeleccionada = new System.Windows.Forms.CheckBox();
            chkVerSelecionadaPantalla = new System.Windows.Forms.CheckBox();
            chkSyncMouseOverPantallas = new System.Windows.Forms.CheckBox();
            btnBorrarPantalla = new System.Windows.Forms.Button();
            btnClearScreens = new System.Windows.Forms.Button();
            btnBorrarLastScreen = new System.Windows.Forms.Button();
            chkAddScreen = new System.Windows.Forms.CheckBox();
            chklbPantallas = new System.Windows.Forms.CheckedListBox();
            chkPantallas = new System.Windows.Forms.CheckBox();
            panelFuentes = new System.Windows.Forms.Panel();
            panelCoordenadasFuenteSeleccionada = new System.Windows.Forms.Panel();
            chkOmni = new System.Windows.Forms.CheckBox();
            nudDeltaAngulo = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            chkDirMouse = new System.Windows.Forms.CheckBox();
            nudFuenteAngDireccion = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            nudFuenteCobertura = new System.Windows.Forms.NumericUpDown();
            label7 = new System.Windows.Forms.Label();
            nudFuenteY = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            nudFuenteX = new System.Windows.Forms.NumericUpDown();
            label4 = new System.Windows.Forms.Label();
            lblFuenteNum = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            panel5 = new System.Windows.Forms.Panel();
            btnTodasLasFuentesTiqueadas = new System.Windows.Forms.Button();
            btnLimpiarFuentesTiqueadas = new System.Windows.Forms.Button();
            btnInvertirFuentesTiqueadas = new System.Windows.Forms.Button();
            panel6 = new System.Windows.Forms.Panel();
            chkResaltarFuenteSeleccionada = new System.Windows.Forms.CheckBox();
            chkVerFuenteSeleccionada = new System.Windows.Forms.CheckBox();
            chkSyncMouseOverFuente = new System.Windows.Forms.CheckBox();
            btnBorrarFuenteSeleccionada = new System.Windows.Forms.Button();
            btnClearFuentes = new System.Windows.Forms.Button();
            btnBorrarLastFuente = new System.Windows.Forms.Button();
            chkAddFuente = new System.Windows.Forms.CheckBox();
            chklbFuentes = new System.Windows.Forms.CheckedListBox();
            chkFuentes = new System.Windows.Forms.CheckBox();
            scInfo = new System.Windows.Forms.SplitContainer();
            panelParedes = new System.Windows.Forms.Panel();
            panelCoordenadasParedSeleccionada = new System.Windows.Forms.Panel();
            btnSubdividirPared = new System.Windows.Forms.Button();
            nudSubdividirPared = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            nudLargoPared = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            nudDireccionPared = new System.Windows.Forms.NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            btnReverseWall = new System.Windows.Forms.Button();
            nudParedYfin = new System.Windows.Forms.NumericUpDown();
            label18 = new System.Windows.Forms.Label();
            nudParedXfin = new System.Windows.Forms.NumericUpDown();
            label19 = new System.Windows.Forms.Label();
            nudParedY = new System.Windows.Forms.NumericUpDown();
            lblnudParedY = new System.Windows.Forms.Label();
            nudParedX = new System.Windows.Forms.NumericUpDown();
            lblnudParedX = new System.Windows.Forms.Label();
            lblParedNum = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            panel3 = new System.Windows.Forms.Panel();
            btnAllTicked = new System.Windows.Forms.Button();
            btnClearTicked = new System.Windows.Forms.Button();
            btnInvertirTiqueados = new System.Windows.Forms.Button();
            panel4 = new System.Windows.Forms.Panel();
            chkResaltarSeleccionada = new System.Windows.Forms.CheckBox();
            chkVerSelecionada = new System.Windows.Forms.CheckBox();
            chkSyncMouseOver = new System.Windows.Forms.CheckBox();
            btnBorrarPared = new System.Windows.Forms.Button();
            btnClearWalls = new System.Windows.Forms.Button();
            btnBorrarLastWall = new System.Windows.Forms.Button();
            chkAddWall = new System.Windows.Forms.CheckBox();
            chklbParedes = new System.Windows.Forms.CheckedListBox();
            chkParedes = new System.Windows.Forms.CheckBox();
            panelVer = new System.Windows.Forms.Panel();
            btnClearRefs = new System.Windows.Forms.Button();
            btnBorrarLastRef = new System.Windows.Forms.Button();
            chkAddReference = new System.Windows.Forms.CheckBox();
            label23 = new System.Windows.Forms.Label();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            panel9 = new System.Windows.Forms.Panel();
            nudBgImgXOffset = new System.Windows.Forms.NumericUpDown();
            label28 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            nudBgImgYOffset = new System.Windows.Forms.NumericUpDown();
            label29 = new System.Windows.Forms.Label();
            btnRotarBakImg90 = new System.Windows.Forms.Button();
            chkAjustarEscala = new System.Windows.Forms.CheckBox();
            nudMedidaConocida = new System.Windows.Forms.NumericUpDown();
            label25 = new System.Windows.Forms.Label();
            nudEscalaBGImage = new System.Windows.Forms.NumericUpDown();
            label24 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            nudResolucionPoligono = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            nudIntensidadMonocromatico = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            nudGrosorRayos = new System.Windows.Forms.NumericUpDown();
            label20 = new System.Windows.Forms.Label();
            nudGrosorParedes = new System.Windows.Forms.NumericUpDown();
            label21 = new System.Windows.Forms.Label();
            nudNumReflexiones = new System.Windows.Forms.NumericUpDown();
            label22 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            chkAllRays = new System.Windows.Forms.CheckBox();
            chkRefRays = new System.Windows.Forms.CheckBox();
            chkRayosFuente = new System.Windows.Forms.CheckBox();
            chkCuadricula = new System.Windows.Forms.CheckBox();
            chkHQ = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            chkImagenes = new System.Windows.Forms.CheckBox();
            chkReferencias = new System.Windows.Forms.CheckBox();
            chkPoligonoMonocromatico = new System.Windows.Forms.CheckBox();
            chkFuentePoligono = new System.Windows.Forms.CheckBox();
            chkBGImage = new System.Windows.Forms.CheckBox();
            chkVer = new System.Windows.Forms.CheckBox();
            panelPreferencias = new System.Windows.Forms.Panel();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            panel13 = new System.Windows.Forms.Panel();
            chkSnapMiddlePoints = new System.Windows.Forms.CheckBox();
            chkSnapReferences = new System.Windows.Forms.CheckBox();
            chkSnapWalls = new System.Windows.Forms.CheckBox();
            panel14 = new System.Windows.Forms.Panel();
            chkSnapEnabled = new System.Windows.Forms.CheckBox();
            chkSnapSources = new System.Windows.Forms.CheckBox();
            chkSnapScreens = new System.Windows.Forms.CheckBox();
            label30 = new System.Windows.Forms.Label();
            btnResetearColores = new System.Windows.Forms.Button();
            btnImportarColores = new System.Windows.Forms.Button();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            panel10 = new System.Windows.Forms.Panel();
            lblColorRayosFuente = new System.Windows.Forms.Label();
            lblColorVertices = new System.Windows.Forms.Label();
            lblColoresReferencias = new System.Windows.Forms.Label();
            lblColoresPantallas = new System.Windows.Forms.Label();
            lblColoresParedes = new System.Windows.Forms.Label();
            lblColorFuente = new System.Windows.Forms.Label();
            lblColorGrilla = new System.Windows.Forms.Label();
            lblColorNumerosGrilla = new System.Windows.Forms.Label();
            lblColorDeFondo = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            lblColorSeleccionPantalla = new System.Windows.Forms.Label();
            lblColorSeleccionado = new System.Windows.Forms.Label();
            lblColorRayo7 = new System.Windows.Forms.Label();
            lblColorRayo6 = new System.Windows.Forms.Label();
            lblColorRayo5 = new System.Windows.Forms.Label();
            lblColorRayo4 = new System.Windows.Forms.Label();
            lblColorRayo3 = new System.Windows.Forms.Label();
            lblColorRayo2 = new System.Windows.Forms.Label();
            lblColorRayo1 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            chkUpdateDrawColors = new System.Windows.Forms.CheckBox();
            cbTheme = new System.Windows.Forms.ComboBox();
            label31 = new System.Windows.Forms.Label();
            chkPreferencias = new System.Windows.Forms.CheckBox();
            rtxtInfo = new System.Windows.Forms.RichTextBox();
            odAbrir = new System.Windows.Forms.OpenFileDialog();
            sfGuardar = new System.Windows.Forms.SaveFileDialog();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            sfExportarImagen = new System.Windows.Forms.SaveFileDialog();
            cdColores = new System.Windows.Forms.ColorDialog();
            mnuPrincipal.SuspendLayout();
            tsBar.SuspendLayout();
            ssStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbReflex).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scPrincipal).BeginInit();
            scPrincipal.Panel1.SuspendLayout();
            scPrincipal.Panel2.SuspendLayout();
            scPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scSecundario).BeginInit();
            scSecundario.Panel1.SuspendLayout();
            scSecundario.Panel2.SuspendLayout();
            scSecundario.SuspendLayout();
            panelPantallas.SuspendLayout();
            panelCoordenadasPantallaSeleccionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSubdividirPantalla).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLargoPantalla).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDireccionPantalla).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPantallaYfin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPantallaXfin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPantallaY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPantallaX).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panelFuentes.SuspendLayout();
            panelCoordenadasFuenteSeleccionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDeltaAngulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFuenteAngDireccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFuenteCobertura).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFuenteY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFuenteX).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scInfo).BeginInit();
            scInfo.Panel1.SuspendLayout();
            scInfo.Panel2.SuspendLayout();
            scInfo.SuspendLayout();
            panelParedes.SuspendLayout();
            panelCoordenadasParedSeleccionada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSubdividirPared).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudLargoPared).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDireccionPared).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudParedYfin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudParedXfin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudParedY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudParedX).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panelVer.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBgImgXOffset).BeginInit();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudBgImgYOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMedidaConocida).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEscalaBGImage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudResolucionPoligono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudIntensidadMonocromatico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudGrosorRayos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudGrosorParedes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNumReflexiones).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panelPreferencias.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            SuspendLayout();
            // 
            // mnuPrincipal
            // 
            mnuPrincipal.Font = new System.Drawing.Font("Segoe UI", 8F);
            mnuPrincipal.ImageScalingSize = new System.Drawing.Size(28, 28);
            mnuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { menuToolStripMenuItem, editToolStripMenuItem, opcionesToolStripMenuItem, ayudaToolStripMenuItem });
            mnuPrincipal.Location = new System.Drawing.Point(0, 0);
            mnuPrincipal.Name = "mnuPrincipal";
            mnuPrincipal.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            mnuPrincipal.Size = new System.Drawing.Size(1581, 24);
            mnuPrincipal.TabIndex = 0;
            mnuPrincipal.Text = "menuStrip1";
            // 
            // menuToolStripMenuItem
            // 
            menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { nuevoToolStripMenuItem, abrirToolStripMenuItem, importarToolStripMenuItem, guardarToolStripMenuItem, guardarComoToolStripMenuItem, toolStripSeparator13, resetearToolStripMenuItem, toolStripSeparator14, importarDXFToolStripMenuItem, exportarDXFToolStripMenuItem, importarParedesDXFToolStripMenuItem, exportarParedesADXFToolStripMenuItem, importarPantallasDXFToolStripMenuItem, exportarPantallasDXFToolStripMenuItem, importSourcesToolStripMenuItem, exportSourcesDXFToolStripMenuItem, importarReferenciaDXFToolStripMenuItem, exportarReferenciasDXFToolStripMenuItem, exportRaysDXFToolStripMenuItem, importarComoReferenciaToolStripMenuItem1, importarParedesComoReferenciaToolStripMenuItem, importarPantallasComoReferenciaToolStripMenuItem, importSourcesAsReferenceToolStripMenuItem, importarReferenciasToolStripMenuItem, toolStripSeparator15, salirToolStripMenuItem });
            menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            menuToolStripMenuItem.Size = new System.Drawing.Size(37, 18);
            menuToolStripMenuItem.Text = "&File";
            // 
            // nuevoToolStripMenuItem
            // 
            nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            nuevoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            nuevoToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            nuevoToolStripMenuItem.Text = "New";
            nuevoToolStripMenuItem.Click += nuevoToolStripMenuItem_Click;
            // 
            // abrirToolStripMenuItem
            // 
            abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            abrirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            abrirToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            abrirToolStripMenuItem.Text = "Open";
            abrirToolStripMenuItem.Click += abrirToolStripMenuItem_Click;
            // 
            // importarToolStripMenuItem
            // 
            importarToolStripMenuItem.Name = "importarToolStripMenuItem";
            importarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
            importarToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarToolStripMenuItem.Text = "Import";
            importarToolStripMenuItem.Click += importarToolStripMenuItem_Click;
            // 
            // guardarToolStripMenuItem
            // 
            guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            guardarToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            guardarToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            guardarToolStripMenuItem.Text = "Save";
            guardarToolStripMenuItem.Click += guardarToolStripMenuItem_Click;
            // 
            // guardarComoToolStripMenuItem
            // 
            guardarComoToolStripMenuItem.Name = "guardarComoToolStripMenuItem";
            guardarComoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H;
            guardarComoToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            guardarComoToolStripMenuItem.Text = "Save as...";
            guardarComoToolStripMenuItem.Click += guardarComoToolStripMenuItem_Click;
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(212, 6);
            // 
            // resetearToolStripMenuItem
            // 
            resetearToolStripMenuItem.Name = "resetearToolStripMenuItem";
            resetearToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            resetearToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            resetearToolStripMenuItem.Text = "Reset";
            resetearToolStripMenuItem.Click += resetearToolStripMenuItem_Click;
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(212, 6);
            // 
            // importarDXFToolStripMenuItem
            // 
            importarDXFToolStripMenuItem.Name = "importarDXFToolStripMenuItem";
            importarDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarDXFToolStripMenuItem.Text = "Import DXF";
            importarDXFToolStripMenuItem.ToolTipText = "Import the contents of the wall, screen , source and reference layers from a DXF file as walls, screens, sources and references, respectively.";
            importarDXFToolStripMenuItem.Click += importarDXFToolStripMenuItem_Click;
            importarDXFToolStripMenuItem.MouseHover += importarDXFToolStripMenuItem_MouseHover;
            // 
            // exportarDXFToolStripMenuItem
            // 
            exportarDXFToolStripMenuItem.Name = "exportarDXFToolStripMenuItem";
            exportarDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportarDXFToolStripMenuItem.Text = "Export DXF";
            exportarDXFToolStripMenuItem.ToolTipText = "Export walls, screens, sources and references to the correponding wall, screen, source and reference DXF file layers.";
            exportarDXFToolStripMenuItem.Click += exportarDXFToolStripMenuItem_Click;
            exportarDXFToolStripMenuItem.MouseHover += exportarDXFToolStripMenuItem_MouseHover;
            // 
            // importarParedesDXFToolStripMenuItem
            // 
            importarParedesDXFToolStripMenuItem.Name = "importarParedesDXFToolStripMenuItem";
            importarParedesDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarParedesDXFToolStripMenuItem.Text = "Import walls DXF";
            importarParedesDXFToolStripMenuItem.ToolTipText = "Import layer wall from a DXF file to walls.";
            importarParedesDXFToolStripMenuItem.Click += importarParedesDXFToolStripMenuItem_Click;
            importarParedesDXFToolStripMenuItem.MouseHover += importarParedesDXFToolStripMenuItem_MouseHover;
            // 
            // exportarParedesADXFToolStripMenuItem
            // 
            exportarParedesADXFToolStripMenuItem.Name = "exportarParedesADXFToolStripMenuItem";
            exportarParedesADXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportarParedesADXFToolStripMenuItem.Text = "Export walls DXF";
            exportarParedesADXFToolStripMenuItem.ToolTipText = "Export walls to a DXF file wall layer.";
            exportarParedesADXFToolStripMenuItem.Click += exportarParedesADXFToolStripMenuItem_Click;
            exportarParedesADXFToolStripMenuItem.MouseHover += exportarParedesADXFToolStripMenuItem_MouseHover;
            // 
            // importarPantallasDXFToolStripMenuItem
            // 
            importarPantallasDXFToolStripMenuItem.Name = "importarPantallasDXFToolStripMenuItem";
            importarPantallasDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarPantallasDXFToolStripMenuItem.Text = "Import screens DXF";
            importarPantallasDXFToolStripMenuItem.ToolTipText = "Import layer screen from a DXF file to screens.";
            importarPantallasDXFToolStripMenuItem.Click += importarPantallasDXFToolStripMenuItem_Click;
            importarPantallasDXFToolStripMenuItem.MouseHover += importarPantallasDXFToolStripMenuItem_MouseHover;
            // 
            // exportarPantallasDXFToolStripMenuItem
            // 
            exportarPantallasDXFToolStripMenuItem.Name = "exportarPantallasDXFToolStripMenuItem";
            exportarPantallasDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportarPantallasDXFToolStripMenuItem.Text = "Export screens DXF";
            exportarPantallasDXFToolStripMenuItem.ToolTipText = "Export screens to a DXF file screen layer.";
            exportarPantallasDXFToolStripMenuItem.Click += exportarPantallasDXFToolStripMenuItem_Click;
            exportarPantallasDXFToolStripMenuItem.MouseHover += exportarPantallasDXFToolStripMenuItem_MouseHover;
            // 
            // importSourcesToolStripMenuItem
            // 
            importSourcesToolStripMenuItem.Name = "importSourcesToolStripMenuItem";
            importSourcesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importSourcesToolStripMenuItem.Text = "Import sources DXF";
            importSourcesToolStripMenuItem.ToolTipText = "Import layer source from a DXF file to sources.";
            importSourcesToolStripMenuItem.Click += importSourcesToolStripMenuItem_Click;
            importSourcesToolStripMenuItem.MouseHover += importSourcesToolStripMenuItem_MouseHover;
            // 
            // exportSourcesDXFToolStripMenuItem
            // 
            exportSourcesDXFToolStripMenuItem.Name = "exportSourcesDXFToolStripMenuItem";
            exportSourcesDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportSourcesDXFToolStripMenuItem.Text = "Export sources DXF";
            exportSourcesDXFToolStripMenuItem.ToolTipText = "Export sources to a DXF file source layer.";
            exportSourcesDXFToolStripMenuItem.Click += exportSourcesDXFToolStripMenuItem_Click;
            exportSourcesDXFToolStripMenuItem.MouseHover += exportSourcesDXFToolStripMenuItem_MouseHover;
            // 
            // importarReferenciaDXFToolStripMenuItem
            // 
            importarReferenciaDXFToolStripMenuItem.Name = "importarReferenciaDXFToolStripMenuItem";
            importarReferenciaDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarReferenciaDXFToolStripMenuItem.Text = "Import reference DXF";
            importarReferenciaDXFToolStripMenuItem.ToolTipText = "Import layer reference from a DXF file to  references.";
            importarReferenciaDXFToolStripMenuItem.Click += importarReferenciaDXFToolStripMenuItem_Click;
            importarReferenciaDXFToolStripMenuItem.MouseHover += importarReferenciaDXFToolStripMenuItem_MouseHover;
            // 
            // exportarReferenciasDXFToolStripMenuItem
            // 
            exportarReferenciasDXFToolStripMenuItem.Name = "exportarReferenciasDXFToolStripMenuItem";
            exportarReferenciasDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportarReferenciasDXFToolStripMenuItem.Text = "Export reference DXF";
            exportarReferenciasDXFToolStripMenuItem.ToolTipText = "Export references to a DXF file reference layer.";
            exportarReferenciasDXFToolStripMenuItem.Click += exportarReferenciasDXFToolStripMenuItem_Click;
            exportarReferenciasDXFToolStripMenuItem.MouseHover += exportarReferenciasDXFToolStripMenuItem_MouseHover;
            // 
            // exportRaysDXFToolStripMenuItem
            // 
            exportRaysDXFToolStripMenuItem.Name = "exportRaysDXFToolStripMenuItem";
            exportRaysDXFToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            exportRaysDXFToolStripMenuItem.Text = "Export rays DXF";
            exportRaysDXFToolStripMenuItem.ToolTipText = "Export rays to a DXF file ray layer.";
            exportRaysDXFToolStripMenuItem.Click += exportRaysDXFToolStripMenuItem_Click;
            exportRaysDXFToolStripMenuItem.MouseHover += exportRaysDXFToolStripMenuItem_MouseHover;
            // 
            // importarComoReferenciaToolStripMenuItem1
            // 
            importarComoReferenciaToolStripMenuItem1.Name = "importarComoReferenciaToolStripMenuItem1";
            importarComoReferenciaToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            importarComoReferenciaToolStripMenuItem1.Text = "Import as reference";
            importarComoReferenciaToolStripMenuItem1.ToolTipText = "Import Reflex project as reference.";
            importarComoReferenciaToolStripMenuItem1.Click += importarComoReferenciaToolStripMenuItem1_Click;
            importarComoReferenciaToolStripMenuItem1.MouseHover += importarComoReferenciaToolStripMenuItem1_MouseHover;
            // 
            // importarParedesComoReferenciaToolStripMenuItem
            // 
            importarParedesComoReferenciaToolStripMenuItem.Name = "importarParedesComoReferenciaToolStripMenuItem";
            importarParedesComoReferenciaToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarParedesComoReferenciaToolStripMenuItem.Text = "Import walls as reference";
            importarParedesComoReferenciaToolStripMenuItem.ToolTipText = "Import walls from a Reflex project as reference.";
            importarParedesComoReferenciaToolStripMenuItem.Click += importarParedesComoReferenciaToolStripMenuItem_Click;
            importarParedesComoReferenciaToolStripMenuItem.MouseHover += importarParedesComoReferenciaToolStripMenuItem_MouseHover;
            // 
            // importarPantallasComoReferenciaToolStripMenuItem
            // 
            importarPantallasComoReferenciaToolStripMenuItem.Name = "importarPantallasComoReferenciaToolStripMenuItem";
            importarPantallasComoReferenciaToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarPantallasComoReferenciaToolStripMenuItem.Text = "Import screens as reference";
            importarPantallasComoReferenciaToolStripMenuItem.ToolTipText = "Import screens from a Reflex project as reference.";
            importarPantallasComoReferenciaToolStripMenuItem.Click += importarPantallasComoReferenciaToolStripMenuItem_Click;
            importarPantallasComoReferenciaToolStripMenuItem.MouseHover += importarPantallasComoReferenciaToolStripMenuItem_MouseHover;
            // 
            // importSourcesAsReferenceToolStripMenuItem
            // 
            importSourcesAsReferenceToolStripMenuItem.Name = "importSourcesAsReferenceToolStripMenuItem";
            importSourcesAsReferenceToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importSourcesAsReferenceToolStripMenuItem.Text = "Import sources as reference";
            importSourcesAsReferenceToolStripMenuItem.ToolTipText = "Import sources from a Reflex project as reference.";
            importSourcesAsReferenceToolStripMenuItem.Click += importSourcesAsReferenceToolStripMenuItem_Click;
            importSourcesAsReferenceToolStripMenuItem.MouseHover += importSourcesAsReferenceToolStripMenuItem_MouseHover;
            // 
            // importarReferenciasToolStripMenuItem
            // 
            importarReferenciasToolStripMenuItem.Name = "importarReferenciasToolStripMenuItem";
            importarReferenciasToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            importarReferenciasToolStripMenuItem.Text = "Import references";
            importarReferenciasToolStripMenuItem.ToolTipText = "Import references from a Reflex project.";
            importarReferenciasToolStripMenuItem.Click += importarReferenciasToolStripMenuItem_Click;
            importarReferenciasToolStripMenuItem.MouseHover += importarReferenciasToolStripMenuItem_MouseHover;
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(212, 6);
            // 
            // salirToolStripMenuItem
            // 
            salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            salirToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q;
            salirToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            salirToolStripMenuItem.Text = "Quit";
            salirToolStripMenuItem.Click += salirToolStripMenuItem_Click;
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { addSourceToolStripMenuItem, addWallsToolStripMenuItem, addScreensToolStripMenuItem, addReferencesToolStripMenuItem });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Size = new System.Drawing.Size(39, 18);
            editToolStripMenuItem.Text = "&Edit";
            // 
            // addSourceToolStripMenuItem
            // 
            addSourceToolStripMenuItem.Name = "addSourceToolStripMenuItem";
            addSourceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1;
            addSourceToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            addSourceToolStripMenuItem.Text = "Add source";
            addSourceToolStripMenuItem.Click += addSourceToolStripMenuItem_Click;
            // 
            // addWallsToolStripMenuItem
            // 
            addWallsToolStripMenuItem.Name = "addWallsToolStripMenuItem";
            addWallsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2;
            addWallsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            addWallsToolStripMenuItem.Text = "Add walls";
            addWallsToolStripMenuItem.Click += addWallsToolStripMenuItem_Click;
            // 
            // addScreensToolStripMenuItem
            // 
            addScreensToolStripMenuItem.Name = "addScreensToolStripMenuItem";
            addScreensToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3;
            addScreensToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            addScreensToolStripMenuItem.Text = "Add screens";
            addScreensToolStripMenuItem.Click += addScreensToolStripMenuItem_Click;
            // 
            // addReferencesToolStripMenuItem
            // 
            addReferencesToolStripMenuItem.Name = "addReferencesToolStripMenuItem";
            addReferencesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4;
            addReferencesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            addReferencesToolStripMenuItem.Text = "Add references";
            addReferencesToolStripMenuItem.Click += addReferencesToolStripMenuItem_Click;
            // 
            // opcionesToolStripMenuItem
            // 
            opcionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { imagenDeFondoToolStripMenuItem, borrarFondoToolStripMenuItem, exportarImagenToolStripMenuItem, toolStripSeparator1, fuenteToolStripMenuItem, verToolStripMenuItem1 });
            opcionesToolStripMenuItem.Name = "opcionesToolStripMenuItem";
            opcionesToolStripMenuItem.Size = new System.Drawing.Size(61, 18);
            opcionesToolStripMenuItem.Text = "&Options";
            // 
            // imagenDeFondoToolStripMenuItem
            // 
            imagenDeFondoToolStripMenuItem.Name = "imagenDeFondoToolStripMenuItem";
            imagenDeFondoToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            imagenDeFondoToolStripMenuItem.Text = "Background Image";
            imagenDeFondoToolStripMenuItem.ToolTipText = "Import imge from a file as background image.";
            imagenDeFondoToolStripMenuItem.Click += imagenDeFondoToolStripMenuItem_Click;
            // 
            // borrarFondoToolStripMenuItem
            // 
            borrarFondoToolStripMenuItem.Name = "borrarFondoToolStripMenuItem";
            borrarFondoToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            borrarFondoToolStripMenuItem.Text = "Delete Background";
            borrarFondoToolStripMenuItem.Click += borrarFondoToolStripMenuItem_Click;
            // 
            // exportarImagenToolStripMenuItem
            // 
            exportarImagenToolStripMenuItem.Name = "exportarImagenToolStripMenuItem";
            exportarImagenToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            exportarImagenToolStripMenuItem.Text = "Export Image";
            exportarImagenToolStripMenuItem.ToolTipText = "Export draw area to image file.";
            exportarImagenToolStripMenuItem.Click += exportarImagenToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            // 
            // fuenteToolStripMenuItem
            // 
            fuenteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripSeparator2, direcciónMouseToolStripMenuItem, toolStripSeparator3, rayosToolStripMenuItem, poligonoToolStripMenuItem, monocromáticoToolStripMenuItem });
            fuenteToolStripMenuItem.Name = "fuenteToolStripMenuItem";
            fuenteToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            fuenteToolStripMenuItem.Text = "Source";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // direcciónMouseToolStripMenuItem
            // 
            direcciónMouseToolStripMenuItem.Name = "direcciónMouseToolStripMenuItem";
            direcciónMouseToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            direcciónMouseToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            direcciónMouseToolStripMenuItem.Text = "Mouse Direction";
            direcciónMouseToolStripMenuItem.Click += direcciónMouseToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(197, 6);
            // 
            // rayosToolStripMenuItem
            // 
            rayosToolStripMenuItem.Name = "rayosToolStripMenuItem";
            rayosToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            rayosToolStripMenuItem.Text = "Source Rays";
            rayosToolStripMenuItem.Click += rayosToolStripMenuItem_Click;
            // 
            // poligonoToolStripMenuItem
            // 
            poligonoToolStripMenuItem.Name = "poligonoToolStripMenuItem";
            poligonoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            poligonoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            poligonoToolStripMenuItem.Text = "Polygon";
            poligonoToolStripMenuItem.Click += poligonoToolStripMenuItem_Click;
            // 
            // monocromáticoToolStripMenuItem
            // 
            monocromáticoToolStripMenuItem.Name = "monocromáticoToolStripMenuItem";
            monocromáticoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M;
            monocromáticoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            monocromáticoToolStripMenuItem.Text = "Monochromatic";
            monocromáticoToolStripMenuItem.Click += monocromáticoToolStripMenuItem_Click;
            // 
            // verToolStripMenuItem1
            // 
            verToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripSeparator7, rayosFuenteToolStripMenuItem1, reflexionsToolStripMenuItem, allRaysToolStripMenuItem, moreRaysToolStripMenuItem, lessRaysToolStripMenuItem, oneReflexionToolStripMenuItem, twoReflexionsToolStripMenuItem, toolStripSeparator10, referencesToolStripMenuItem, toolStripSeparator8, activarCuadrículaToolStripMenuItem, toolStripSeparator9, imágenesToolStripMenuItem, toolStripSeparator11 });
            verToolStripMenuItem1.Name = "verToolStripMenuItem1";
            verToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            verToolStripMenuItem1.Text = "See";
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(205, 6);
            // 
            // rayosFuenteToolStripMenuItem1
            // 
            rayosFuenteToolStripMenuItem1.Name = "rayosFuenteToolStripMenuItem1";
            rayosFuenteToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            rayosFuenteToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            rayosFuenteToolStripMenuItem1.Text = "Source Rays";
            rayosFuenteToolStripMenuItem1.Click += rayosFuenteToolStripMenuItem1_Click;
            // 
            // reflexionsToolStripMenuItem
            // 
            reflexionsToolStripMenuItem.Name = "reflexionsToolStripMenuItem";
            reflexionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            reflexionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            reflexionsToolStripMenuItem.Text = "Reflexion Rays";
            reflexionsToolStripMenuItem.Click += reflexionsToolStripMenuItem_Click;
            // 
            // allRaysToolStripMenuItem
            // 
            allRaysToolStripMenuItem.Name = "allRaysToolStripMenuItem";
            allRaysToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T;
            allRaysToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            allRaysToolStripMenuItem.Text = "All Rays";
            allRaysToolStripMenuItem.Click += allRaysToolStripMenuItem_Click;
            // 
            // moreRaysToolStripMenuItem
            // 
            moreRaysToolStripMenuItem.Name = "moreRaysToolStripMenuItem";
            moreRaysToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up;
            moreRaysToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            moreRaysToolStripMenuItem.Text = "More rays";
            moreRaysToolStripMenuItem.Click += moreRaysToolStripMenuItem_Click;
            // 
            // lessRaysToolStripMenuItem
            // 
            lessRaysToolStripMenuItem.Name = "lessRaysToolStripMenuItem";
            lessRaysToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down;
            lessRaysToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            lessRaysToolStripMenuItem.Text = "Less rays";
            lessRaysToolStripMenuItem.Click += lessRaysToolStripMenuItem_Click;
            // 
            // oneReflexionToolStripMenuItem
            // 
            oneReflexionToolStripMenuItem.Name = "oneReflexionToolStripMenuItem";
            oneReflexionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left;
            oneReflexionToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            oneReflexionToolStripMenuItem.Text = "One reflexion";
            oneReflexionToolStripMenuItem.Click += oneReflexionToolStripMenuItem_Click;
            // 
            // twoReflexionsToolStripMenuItem
            // 
            twoReflexionsToolStripMenuItem.Name = "twoReflexionsToolStripMenuItem";
            twoReflexionsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right;
            twoReflexionsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            twoReflexionsToolStripMenuItem.Text = "Two reflexions";
            twoReflexionsToolStripMenuItem.Click += twoReflexionsToolStripMenuItem_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(205, 6);
            // 
            // referencesToolStripMenuItem
            // 
            referencesToolStripMenuItem.Name = "referencesToolStripMenuItem";
            referencesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            referencesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            referencesToolStripMenuItem.Text = "References";
            InitializeBarrasYPantallas();
            InitializeFuentesYParedes();
            InitializeParedesYVer();
            InitializePreferencias();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip mnuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarComoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem resetearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem importarDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarParedesDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParedesADXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarPantallasDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarPantallasDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSourcesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportSourcesDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarReferenciaDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarReferenciasDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportRaysDXFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarComoReferenciaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importarParedesComoReferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarPantallasComoReferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSourcesAsReferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarReferenciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addSourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addWallsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addScreensToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addReferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagenDeFondoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem borrarFondoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarImagenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem fuenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem direcciónMouseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem rayosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem poligonoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monocromáticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem rayosFuenteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reflexionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allRaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moreRaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lessRaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oneReflexionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem twoReflexionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem referencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem activarCuadrículaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem imágenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsBar;
        private System.Windows.Forms.ToolStripButton tsbtnNuevo;
        private System.Windows.Forms.ToolStripButton tsbtnAbrir;
        private System.Windows.Forms.ToolStripButton tsbtnGuardar;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnRaysOff;
        private System.Windows.Forms.ToolStripButton tsbtnRefsOff;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tsbOneReflexion;
        private System.Windows.Forms.ToolStripButton tsbTwoReflexions;
        private System.Windows.Forms.ToolStripButton tsbMoreRays;
        private System.Windows.Forms.ToolStripButton tsbLessRays;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtnAddSource;
        private System.Windows.Forms.ToolStripButton tsbtnAddWall;
        private System.Windows.Forms.ToolStripButton tsbtnAddScreen;
        private System.Windows.Forms.ToolStripButton tsbtnAddReference;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        internal System.Windows.Forms.PictureBox pbReflex;
        private System.Windows.Forms.SplitContainer scPrincipal;
        private System.Windows.Forms.SplitContainer scSecundario;
        private System.Windows.Forms.Panel panelPantallas;
        private System.Windows.Forms.Panel panelCoordenadasPantallaSeleccionada;
        private System.Windows.Forms.Button btnSubdividirPantalla;
        private System.Windows.Forms.NumericUpDown nudSubdividirPantalla;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudLargoPantalla;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudDireccionPantalla;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnReverseScreen;
        private System.Windows.Forms.NumericUpDown nudPantallaYfin;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudPantallaXfin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudPantallaY;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudPantallaX;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblPantallaNum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnAllTickedPantallas;
        private System.Windows.Forms.Button btnClearTickedPantallas;
        private System.Windows.Forms.Button btnInvertirTiqueadosPantallas;
        private System.Windows.Forms.Panel panel8;
        internal System.Windows.Forms.CheckBox chkResaltarPantallaSeleccionada;
        internal System.Windows.Forms.CheckBox chkVerSelecionadaPantalla;
        private System.Windows.Forms.CheckBox chkSyncMouseOverPantallas;
        private System.Windows.Forms.Button btnBorrarPantalla;
        private System.Windows.Forms.Button btnClearScreens;
        private System.Windows.Forms.Button btnBorrarLastScreen;
        private System.Windows.Forms.CheckBox chkAddScreen;
        internal System.Windows.Forms.CheckedListBox chklbPantallas;
        private System.Windows.Forms.CheckBox chkPantallas;
        private System.Windows.Forms.Panel panelFuentes;
        private System.Windows.Forms.Panel panelCoordenadasFuenteSeleccionada;
        private System.Windows.Forms.CheckBox chkOmni;
        private System.Windows.Forms.NumericUpDown nudDeltaAngulo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkDirMouse;
        private System.Windows.Forms.NumericUpDown nudFuenteAngDireccion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudFuenteCobertura;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudFuenteY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudFuenteX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFuenteNum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnTodasLasFuentesTiqueadas;
        private System.Windows.Forms.Button btnLimpiarFuentesTiqueadas;
        private System.Windows.Forms.Button btnInvertirFuentesTiqueadas;
        private System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.CheckBox chkResaltarFuenteSeleccionada;
        internal System.Windows.Forms.CheckBox chkVerFuenteSeleccionada;
        private System.Windows.Forms.CheckBox chkSyncMouseOverFuente;
        private System.Windows.Forms.Button btnBorrarFuenteSeleccionada;
        private System.Windows.Forms.Button btnClearFuentes;
        private System.Windows.Forms.Button btnBorrarLastFuente;
        private System.Windows.Forms.CheckBox chkAddFuente;
        internal System.Windows.Forms.CheckedListBox chklbFuentes;
        private System.Windows.Forms.CheckBox chkFuentes;
        private System.Windows.Forms.SplitContainer scInfo;
        private System.Windows.Forms.Panel panelParedes;
        private System.Windows.Forms.Panel panelCoordenadasParedSeleccionada;
        private System.Windows.Forms.Button btnSubdividirPared;
        private System.Windows.Forms.NumericUpDown nudSubdividirPared;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudLargoPared;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudDireccionPared;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReverseWall;
        private System.Windows.Forms.NumericUpDown nudParedYfin;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudParedXfin;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudParedY;
        private System.Windows.Forms.Label lblnudParedY;
        private System.Windows.Forms.NumericUpDown nudParedX;
        private System.Windows.Forms.Label lblnudParedX;
        private System.Windows.Forms.Label lblParedNum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAllTicked;
        private System.Windows.Forms.Button btnClearTicked;
        private System.Windows.Forms.Button btnInvertirTiqueados;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.CheckBox chkResaltarSeleccionada;
        internal System.Windows.Forms.CheckBox chkVerSelecionada;
        private System.Windows.Forms.CheckBox chkSyncMouseOver;
        private System.Windows.Forms.Button btnBorrarPared;
        private System.Windows.Forms.Button btnClearWalls;
        private System.Windows.Forms.Button btnBorrarLastWall;
        private System.Windows.Forms.CheckBox chkAddWall;
        internal System.Windows.Forms.CheckedListBox chklbParedes;
        private System.Windows.Forms.CheckBox chkParedes;
        private System.Windows.Forms.Panel panelVer;
        private System.Windows.Forms.Button btnClearRefs;
        private System.Windows.Forms.Button btnBorrarLastRef;
        private System.Windows.Forms.CheckBox chkAddReference;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.NumericUpDown nudBgImgXOffset;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel12;
        internal System.Windows.Forms.NumericUpDown nudBgImgYOffset;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnRotarBakImg90;
        private System.Windows.Forms.CheckBox chkAjustarEscala;
        private System.Windows.Forms.NumericUpDown nudMedidaConocida;
        private System.Windows.Forms.Label label25;
        internal System.Windows.Forms.NumericUpDown nudEscalaBGImage;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        internal System.Windows.Forms.NumericUpDown nudResolucionPoligono;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.NumericUpDown nudIntensidadMonocromatico;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.NumericUpDown nudGrosorRayos;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.NumericUpDown nudGrosorParedes;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.NumericUpDown nudNumReflexiones;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkAllRays;
        internal System.Windows.Forms.CheckBox chkRefRays;
        internal System.Windows.Forms.CheckBox chkRayosFuente;
        internal System.Windows.Forms.CheckBox chkCuadricula;
        internal System.Windows.Forms.CheckBox chkHQ;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.CheckBox chkImagenes;
        internal System.Windows.Forms.CheckBox chkReferencias;
        internal System.Windows.Forms.CheckBox chkPoligonoMonocromatico;
        internal System.Windows.Forms.CheckBox chkFuentePoligono;
        internal System.Windows.Forms.CheckBox chkBGImage;
        private System.Windows.Forms.CheckBox chkVer;
        private System.Windows.Forms.Panel panelPreferencias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.CheckBox chkSnapMiddlePoints;
        private System.Windows.Forms.CheckBox chkSnapReferences;
        private System.Windows.Forms.CheckBox chkSnapWalls;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.CheckBox chkSnapEnabled;
        private System.Windows.Forms.CheckBox chkSnapSources;
        private System.Windows.Forms.CheckBox chkSnapScreens;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnResetearColores;
        private System.Windows.Forms.Button btnImportarColores;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel10;
        internal System.Windows.Forms.Label lblColorRayosFuente;
        internal System.Windows.Forms.Label lblColorVertices;
        internal System.Windows.Forms.Label lblColoresReferencias;
        internal System.Windows.Forms.Label lblColoresPantallas;
        internal System.Windows.Forms.Label lblColoresParedes;
        internal System.Windows.Forms.Label lblColorFuente;
        internal System.Windows.Forms.Label lblColorGrilla;
        internal System.Windows.Forms.Label lblColorNumerosGrilla;
        internal System.Windows.Forms.Label lblColorDeFondo;
        private System.Windows.Forms.Panel panel11;
        internal System.Windows.Forms.Label lblColorSeleccionPantalla;
        internal System.Windows.Forms.Label lblColorSeleccionado;
        internal System.Windows.Forms.Label lblColorRayo7;
        internal System.Windows.Forms.Label lblColorRayo6;
        internal System.Windows.Forms.Label lblColorRayo5;
        internal System.Windows.Forms.Label lblColorRayo4;
        internal System.Windows.Forms.Label lblColorRayo3;
        internal System.Windows.Forms.Label lblColorRayo2;
        internal System.Windows.Forms.Label lblColorRayo1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox chkUpdateDrawColors;
        private System.Windows.Forms.ComboBox cbTheme;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkPreferencias;
        private System.Windows.Forms.RichTextBox rtxtInfo;
        private System.Windows.Forms.OpenFileDialog odAbrir;
        private System.Windows.Forms.SaveFileDialog sfGuardar;
        private System.Windows.Forms.SaveFileDialog sfExportarImagen;
        private System.Windows.Forms.ColorDialog cdColores;
    }
}
