using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sharpReflex;
public partial class frmReflex : Form
{
    private void InitializeBarrasYPantallas()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReflex));

        this.referencesToolStripMenuItem.Click += new System.EventHandler(this.referencesToolStripMenuItem_Click);
        // 
        // toolStripSeparator8
        // 
        this.toolStripSeparator8.Name = "toolStripSeparator8";
        this.toolStripSeparator8.Size = new System.Drawing.Size(205, 6);
        // 
        // activarCuadrículaToolStripMenuItem
        // 
        this.activarCuadrículaToolStripMenuItem.Name = "activarCuadrículaToolStripMenuItem";
        this.activarCuadrículaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
        this.activarCuadrículaToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
        this.activarCuadrículaToolStripMenuItem.Text = "Enable Grid";
        this.activarCuadrículaToolStripMenuItem.Click += new System.EventHandler(this.activarCuadrículaToolStripMenuItem_Click);
        // 
        // toolStripSeparator9
        // 
        this.toolStripSeparator9.Name = "toolStripSeparator9";
        this.toolStripSeparator9.Size = new System.Drawing.Size(205, 6);
        // 
        // imágenesToolStripMenuItem
        // 
        this.imágenesToolStripMenuItem.Name = "imágenesToolStripMenuItem";
        this.imágenesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
        this.imágenesToolStripMenuItem.Text = "Images";
        this.imágenesToolStripMenuItem.Click += new System.EventHandler(this.imágenesToolStripMenuItem_Click);
        // 
        // toolStripSeparator11
        // 
        this.toolStripSeparator11.Name = "toolStripSeparator11";
        this.toolStripSeparator11.Size = new System.Drawing.Size(205, 6);
        // 
        // ayudaToolStripMenuItem
        // 
        this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shortcutsToolStripMenuItem,
            this.aboutToolStripMenuItem});
        this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
        this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(43, 18);
        this.ayudaToolStripMenuItem.Text = "&Help";
        // 
        // shortcutsToolStripMenuItem
        // 
        this.shortcutsToolStripMenuItem.Name = "shortcutsToolStripMenuItem";
        this.shortcutsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
        this.shortcutsToolStripMenuItem.Text = "Shortcuts";
        this.shortcutsToolStripMenuItem.Click += new System.EventHandler(this.shortcutsToolStripMenuItem_Click);
        // 
        // aboutToolStripMenuItem
        // 
        this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
        this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
        this.aboutToolStripMenuItem.Text = "About";
        this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
        // 
        // tsBar
        // 
        this.tsBar.AutoSize = false;
        this.tsBar.Font = new System.Drawing.Font("Segoe UI", 8F);
        this.tsBar.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.tsBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNuevo,
            this.tsbtnAbrir,
            this.tsbtnGuardar,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.tsbtnRaysOff,
            this.tsbtnRefsOff,
            this.toolStripSeparator12,
            this.tsbOneReflexion,
            this.tsbTwoReflexions,
            this.tsbMoreRays,
            this.tsbLessRays,
            this.toolStripSeparator5,
            this.tsbtnAddSource,
            this.tsbtnAddWall,
            this.tsbtnAddScreen,
            this.tsbtnAddReference,
            this.toolStripSeparator6});
        this.tsBar.Location = new System.Drawing.Point(0, 24);
        this.tsBar.Name = "tsBar";
        this.tsBar.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.tsBar.Size = new System.Drawing.Size(1581, 42);
        this.tsBar.TabIndex = 0;
        this.tsBar.Text = "Barra de Herramientas";
        // 
        // tsbtnNuevo
        // 
        this.tsbtnNuevo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNuevo.Image")));
        this.tsbtnNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnNuevo.Name = "tsbtnNuevo";
        this.tsbtnNuevo.Size = new System.Drawing.Size(50, 37);
        this.tsbtnNuevo.Text = "New";
        this.tsbtnNuevo.ToolTipText = "New empty project (Ctrl+N)";
        this.tsbtnNuevo.Click += new System.EventHandler(this.tsbtnNuevo_Click);
        // 
        // tsbtnAbrir
        // 
        this.tsbtnAbrir.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAbrir.Image")));
        this.tsbtnAbrir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnAbrir.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnAbrir.Name = "tsbtnAbrir";
        this.tsbtnAbrir.Size = new System.Drawing.Size(56, 37);
        this.tsbtnAbrir.Text = "Open";
        this.tsbtnAbrir.ToolTipText = "Open project (Ctrl+A)";
        this.tsbtnAbrir.Click += new System.EventHandler(this.tsbtnAbrir_Click);
        // 
        // tsbtnGuardar
        // 
        this.tsbtnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGuardar.Image")));
        this.tsbtnGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnGuardar.Name = "tsbtnGuardar";
        this.tsbtnGuardar.Size = new System.Drawing.Size(50, 37);
        this.tsbtnGuardar.Text = "Save";
        this.tsbtnGuardar.ToolTipText = "Save project (Ctrl+G)";
        this.tsbtnGuardar.Click += new System.EventHandler(this.tsbtnGuardar_Click);
        // 
        // toolStripButton1
        // 
        this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
        this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton1.Name = "toolStripButton1";
        this.toolStripButton1.Size = new System.Drawing.Size(64, 37);
        this.toolStripButton1.Text = "Save as";
        this.toolStripButton1.ToolTipText = "Save Project As... (Ctrl+H)";
        this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
        // 
        // toolStripButton2
        // 
        this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
        this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton2.Name = "toolStripButton2";
        this.toolStripButton2.Size = new System.Drawing.Size(55, 37);
        this.toolStripButton2.Text = "Reset";
        this.toolStripButton2.ToolTipText = "Reset to saved project (Ctrl+R)\nReset to initial project (Ctrl+Click)";
        this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(6, 40);
        // 
        // tsbtnRaysOff
        // 
        this.tsbtnRaysOff.CheckOnClick = true;
        this.tsbtnRaysOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnRaysOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnRaysOff.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnRaysOff.Name = "tsbtnRaysOff";
        this.tsbtnRaysOff.Size = new System.Drawing.Size(58, 37);
        this.tsbtnRaysOff.Text = "Rays OFF";
        this.tsbtnRaysOff.ToolTipText = "Enable or disable source rays (Ctrl+F)\nEnable or disable reflexion rays (Ctrl+Y)\nEnable or disable all rays (Ctrl+T)";
        this.tsbtnRaysOff.Click += new System.EventHandler(this.toolStripButton3_Click);
        // 
        // tsbtnRefsOff
        // 
        this.tsbtnRefsOff.CheckOnClick = true;
        this.tsbtnRefsOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnRefsOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnRefsOff.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnRefsOff.Name = "tsbtnRefsOff";
        this.tsbtnRefsOff.Size = new System.Drawing.Size(57, 37);
        this.tsbtnRefsOff.Text = "Refs OFF";
        this.tsbtnRefsOff.ToolTipText = "Enable or disable references (Ctrl+E)";
        this.tsbtnRefsOff.Click += new System.EventHandler(this.tsbtnRefsOff_Click);
        // 
        // toolStripSeparator12
        // 
        this.toolStripSeparator12.Name = "toolStripSeparator12";
        this.toolStripSeparator12.Size = new System.Drawing.Size(6, 40);
        // 
        // tsbOneReflexion
        // 
        this.tsbOneReflexion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbOneReflexion.Image = ((System.Drawing.Image)(resources.GetObject("tsbOneReflexion.Image")));
        this.tsbOneReflexion.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbOneReflexion.Name = "tsbOneReflexion";
        this.tsbOneReflexion.Size = new System.Drawing.Size(24, 37);
        this.tsbOneReflexion.Text = "1R";
        this.tsbOneReflexion.ToolTipText = "One reflexion. (CTRL+LEFT)";
        this.tsbOneReflexion.Click += new System.EventHandler(this.tsbOneReflexion_Click);
        // 
        // tsbTwoReflexions
        // 
        this.tsbTwoReflexions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbTwoReflexions.Image = ((System.Drawing.Image)(resources.GetObject("tsbTwoReflexions.Image")));
        this.tsbTwoReflexions.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbTwoReflexions.Name = "tsbTwoReflexions";
        this.tsbTwoReflexions.Size = new System.Drawing.Size(24, 37);
        this.tsbTwoReflexions.Text = "2R";
        this.tsbTwoReflexions.ToolTipText = "Two reflexions. (CTRL+RIGHT)";
        this.tsbTwoReflexions.Click += new System.EventHandler(this.tsbTwoReflexions_Click);
        // 
        // tsbMoreRays
        // 
        this.tsbMoreRays.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbMoreRays.Image = ((System.Drawing.Image)(resources.GetObject("tsbMoreRays.Image")));
        this.tsbMoreRays.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbMoreRays.Name = "tsbMoreRays";
        this.tsbMoreRays.Size = new System.Drawing.Size(26, 37);
        this.tsbMoreRays.Text = "+R";
        this.tsbMoreRays.ToolTipText = "More rays. (CTRL+UP)";
        this.tsbMoreRays.Click += new System.EventHandler(this.tsbMoreRays_Click);
        // 
        // tsbLessRays
        // 
        this.tsbLessRays.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbLessRays.Image = ((System.Drawing.Image)(resources.GetObject("tsbLessRays.Image")));
        this.tsbLessRays.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbLessRays.Name = "tsbLessRays";
        this.tsbLessRays.Size = new System.Drawing.Size(23, 37);
        this.tsbLessRays.Text = "-R";
        this.tsbLessRays.ToolTipText = "Less rays. (CTRL+DOWN)";
        this.tsbLessRays.Click += new System.EventHandler(this.tsbLessRays_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new System.Drawing.Size(6, 40);
        // 
        // tsbtnAddSource
        // 
        this.tsbtnAddSource.CheckOnClick = true;
        this.tsbtnAddSource.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnAddSource.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnAddSource.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnAddSource.Name = "tsbtnAddSource";
        this.tsbtnAddSource.Size = new System.Drawing.Size(39, 37);
        this.tsbtnAddSource.Text = "+SRC";
        this.tsbtnAddSource.ToolTipText = "Add sources with mouse. (CTRL+1)";
        this.tsbtnAddSource.Click += new System.EventHandler(this.tsbtnAddSource_Click);
        // 
        // tsbtnAddWall
        // 
        this.tsbtnAddWall.CheckOnClick = true;
        this.tsbtnAddWall.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnAddWall.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnAddWall.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnAddWall.Name = "tsbtnAddWall";
        this.tsbtnAddWall.Size = new System.Drawing.Size(47, 37);
        this.tsbtnAddWall.Text = "+WALL";
        this.tsbtnAddWall.ToolTipText = "Add walls with mouse. (CTRL+2)";
        this.tsbtnAddWall.Click += new System.EventHandler(this.tsbtnAddWall_Click);
        // 
        // tsbtnAddScreen
        // 
        this.tsbtnAddScreen.CheckOnClick = true;
        this.tsbtnAddScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnAddScreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnAddScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnAddScreen.Name = "tsbtnAddScreen";
        this.tsbtnAddScreen.Size = new System.Drawing.Size(39, 37);
        this.tsbtnAddScreen.Text = "+SCR";
        this.tsbtnAddScreen.ToolTipText = "Add screens with mouse. (CTRL+3)";
        this.tsbtnAddScreen.Click += new System.EventHandler(this.tsbtnAddScreen_Click);
        // 
        // tsbtnAddReference
        // 
        this.tsbtnAddReference.CheckOnClick = true;
        this.tsbtnAddReference.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.tsbtnAddReference.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        this.tsbtnAddReference.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbtnAddReference.Name = "tsbtnAddReference";
        this.tsbtnAddReference.Size = new System.Drawing.Size(38, 37);
        this.tsbtnAddReference.Text = "+REF";
        this.tsbtnAddReference.ToolTipText = "Add references with mouse. (CTRL+4)";
        this.tsbtnAddReference.Click += new System.EventHandler(this.tsbtnAddReference_Click);
        // 
        // toolStripSeparator6
        // 
        this.toolStripSeparator6.Name = "toolStripSeparator6";
        this.toolStripSeparator6.Size = new System.Drawing.Size(6, 40);
        // 
        // ssStatus
        // 
        this.ssStatus.Font = new System.Drawing.Font("Lucida Console", 8F);
        this.ssStatus.ImageScalingSize = new System.Drawing.Size(28, 28);
        this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
        this.ssStatus.Location = new System.Drawing.Point(0, 1037);
        this.ssStatus.Name = "ssStatus";
        this.ssStatus.Padding = new System.Windows.Forms.Padding(2, 0, 18, 0);
        this.ssStatus.Size = new System.Drawing.Size(1581, 24);
        this.ssStatus.TabIndex = 2;
        this.ssStatus.Text = "statusStrip1";
        // 
        // toolStripStatusLabel1
        // 
        this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
        this.toolStripStatusLabel1.Padding = new System.Windows.Forms.Padding(2);
        this.toolStripStatusLabel1.Size = new System.Drawing.Size(251, 19);
        this.toolStripStatusLabel1.Text = "                                  ";
        // 
        // toolStripStatusLabel2
        // 
        this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
        this.toolStripStatusLabel2.Padding = new System.Windows.Forms.Padding(2);
        this.toolStripStatusLabel2.Size = new System.Drawing.Size(251, 19);
        this.toolStripStatusLabel2.Text = "                                  ";
        // 
        // toolStripStatusLabel3
        // 
        this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
        this.toolStripStatusLabel3.Padding = new System.Windows.Forms.Padding(2);
        this.toolStripStatusLabel3.Size = new System.Drawing.Size(174, 19);
        this.toolStripStatusLabel3.Text = "                       ";
        // 
        // toolStripStatusLabel4
        // 
        this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
        this.toolStripStatusLabel4.Size = new System.Drawing.Size(170, 19);
        this.toolStripStatusLabel4.Text = "                       ";
        // 
        // toolStripStatusLabel5
        // 
        this.toolStripStatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
        this.toolStripStatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
        this.toolStripStatusLabel5.Size = new System.Drawing.Size(128, 19);
        this.toolStripStatusLabel5.Text = "                 ";
        // 
        // pbReflex
        // 
        this.pbReflex.BackColor = System.Drawing.Color.White;
        this.pbReflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pbReflex.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pbReflex.Location = new System.Drawing.Point(0, 0);
        this.pbReflex.Margin = new System.Windows.Forms.Padding(4);
        this.pbReflex.Name = "pbReflex";
        this.pbReflex.Size = new System.Drawing.Size(634, 969);
        this.pbReflex.TabIndex = 3;
        this.pbReflex.TabStop = false;
        this.pbReflex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbReflex_MouseClick);
        this.pbReflex.Resize += new System.EventHandler(this.pbReflex_Resize);
        // 
        // scPrincipal
        // 
        this.scPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.scPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scPrincipal.Location = new System.Drawing.Point(0, 66);
        this.scPrincipal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.scPrincipal.Name = "scPrincipal";
        // 
        // scPrincipal.Panel1
        // 
        this.scPrincipal.Panel1.Controls.Add(this.scSecundario);
        // 
        // scPrincipal.Panel2
        // 
        this.scPrincipal.Panel2.Controls.Add(this.scInfo);
        this.scPrincipal.Size = new System.Drawing.Size(1581, 971);
        this.scPrincipal.SplitterDistance = 1132;
        this.scPrincipal.SplitterWidth = 8;
        this.scPrincipal.TabIndex = 7;
        // 
        // scSecundario
        // 
        this.scSecundario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.scSecundario.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scSecundario.Location = new System.Drawing.Point(0, 0);
        this.scSecundario.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.scSecundario.MinimumSize = new System.Drawing.Size(151, 0);
        this.scSecundario.Name = "scSecundario";
        // 
        // scSecundario.Panel1
        // 
        this.scSecundario.Panel1.AutoScroll = true;
        this.scSecundario.Panel1.Controls.Add(this.panelPantallas);
        this.scSecundario.Panel1.Controls.Add(this.chkPantallas);
        this.scSecundario.Panel1.Controls.Add(this.panelFuentes);
        this.scSecundario.Panel1.Controls.Add(this.chkFuentes);
        this.scSecundario.Panel1.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
        // 
        // scSecundario.Panel2
        // 
        this.scSecundario.Panel2.Controls.Add(this.pbReflex);
        this.scSecundario.Size = new System.Drawing.Size(1132, 971);
        this.scSecundario.SplitterDistance = 488;
        this.scSecundario.SplitterWidth = 8;
        this.scSecundario.TabIndex = 6;
        // 
        // panelPantallas
        // 
        this.panelPantallas.AutoSize = true;
        this.panelPantallas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelPantallas.BackColor = System.Drawing.SystemColors.Control;
        this.panelPantallas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelPantallas.Controls.Add(this.panelCoordenadasPantallaSeleccionada);
        this.panelPantallas.Controls.Add(this.tableLayoutPanel3);
        this.panelPantallas.Controls.Add(this.btnBorrarPantalla);
        this.panelPantallas.Controls.Add(this.btnClearScreens);
        this.panelPantallas.Controls.Add(this.btnBorrarLastScreen);
        this.panelPantallas.Controls.Add(this.chkAddScreen);
        this.panelPantallas.Controls.Add(this.chklbPantallas);
        this.panelPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelPantallas.Location = new System.Drawing.Point(8, 558);
        this.panelPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.panelPantallas.Name = "panelPantallas";
        this.panelPantallas.Size = new System.Drawing.Size(453, 564);
        this.panelPantallas.TabIndex = 5;
        this.panelPantallas.Visible = false;
        // 
        // panelCoordenadasPantallaSeleccionada
        // 
        this.panelCoordenadasPantallaSeleccionada.AutoSize = true;
        this.panelCoordenadasPantallaSeleccionada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.btnSubdividirPantalla);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudSubdividirPantalla);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label6);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudLargoPantalla);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label12);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudDireccionPantalla);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label13);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.btnReverseScreen);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudPantallaYfin);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label16);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudPantallaXfin);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label17);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudPantallaY);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label14);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.nudPantallaX);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.label15);
        this.panelCoordenadasPantallaSeleccionada.Controls.Add(this.lblPantallaNum);
        this.panelCoordenadasPantallaSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelCoordenadasPantallaSeleccionada.Location = new System.Drawing.Point(0, 211);
        this.panelCoordenadasPantallaSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.panelCoordenadasPantallaSeleccionada.Name = "panelCoordenadasPantallaSeleccionada";
        this.panelCoordenadasPantallaSeleccionada.Size = new System.Drawing.Size(451, 351);
        this.panelCoordenadasPantallaSeleccionada.TabIndex = 27;
        this.panelCoordenadasPantallaSeleccionada.Visible = false;
        // 
        // btnSubdividirPantalla
        // 
        this.btnSubdividirPantalla.AutoSize = true;
        this.btnSubdividirPantalla.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnSubdividirPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnSubdividirPantalla.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnSubdividirPantalla.Location = new System.Drawing.Point(0, 330);
        this.btnSubdividirPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.btnSubdividirPantalla.Name = "btnSubdividirPantalla";
        this.btnSubdividirPantalla.Size = new System.Drawing.Size(451, 21);
        this.btnSubdividirPantalla.TabIndex = 36;
        this.btnSubdividirPantalla.Text = "Split Screen";
        this.toolTip1.SetToolTip(this.btnSubdividirPantalla, "Split selected screen.");
        this.btnSubdividirPantalla.UseVisualStyleBackColor = true;
        this.btnSubdividirPantalla.Click += new System.EventHandler(this.btnSubdividirPantalla_Click);
        // 
        // nudSubdividirPantalla
        // 		
        this.nudSubdividirPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudSubdividirPantalla.Location = new System.Drawing.Point(0, 310);
        this.nudSubdividirPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.nudSubdividirPantalla.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
        this.nudSubdividirPantalla.Name = "nudSubdividirPantalla";
        this.nudSubdividirPantalla.Size = new System.Drawing.Size(451, 20);
        this.nudSubdividirPantalla.TabIndex = 35;
        this.toolTip1.SetToolTip(this.nudSubdividirPantalla, "Subdividir pantalla seleccionada.");
        this.nudSubdividirPantalla.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
        // 
        // label6
        // 
        this.label6.Dock = System.Windows.Forms.DockStyle.Top;
        this.label6.Location = new System.Drawing.Point(0, 289);
        this.label6.Margin = new System.Windows.Forms.Padding(0);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(451, 21);
        this.label6.TabIndex = 36;
        this.label6.Text = "Split Divisions:";
        this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.toolTip1.SetToolTip(this.label6, "Number of divisions to subdivide the selected wall.");
        // 
        // nudLargoPantalla
        // 
        this.nudLargoPantalla.DecimalPlaces = 6;
        this.nudLargoPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudLargoPantalla.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudLargoPantalla.Location = new System.Drawing.Point(0, 269);
        this.nudLargoPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.nudLargoPantalla.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
        this.nudLargoPantalla.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        this.nudLargoPantalla.Name = "nudLargoPantalla";
        this.nudLargoPantalla.Size = new System.Drawing.Size(451, 20);
        this.nudLargoPantalla.TabIndex = 34;
        this.nudLargoPantalla.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudLargoPantalla.ValueChanged += new System.EventHandler(this.nudLargoPantalla_ValueChanged);
        // 
        // label12
        // 
        this.label12.Dock = System.Windows.Forms.DockStyle.Top;
        this.label12.Location = new System.Drawing.Point(0, 248);
        this.label12.Margin = new System.Windows.Forms.Padding(0);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(451, 21);
        this.label12.TabIndex = 33;
        this.label12.Text = "Length:";
        this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudDireccionPantalla
        // 
        this.nudDireccionPantalla.DecimalPlaces = 6;
        this.nudDireccionPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudDireccionPantalla.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        this.nudDireccionPantalla.Location = new System.Drawing.Point(0, 228);
        this.nudDireccionPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.nudDireccionPantalla.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
        this.nudDireccionPantalla.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
        this.nudDireccionPantalla.Name = "nudDireccionPantalla";
        this.nudDireccionPantalla.Size = new System.Drawing.Size(451, 20);
        this.nudDireccionPantalla.TabIndex = 33;
        this.nudDireccionPantalla.ValueChanged += new System.EventHandler(this.nudDireccionPantalla_ValueChanged);
        // 
        // label13
        // 
        this.label13.Dock = System.Windows.Forms.DockStyle.Top;
        this.label13.Location = new System.Drawing.Point(0, 207);
        this.label13.Margin = new System.Windows.Forms.Padding(0);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(451, 21);
        this.label13.TabIndex = 31;
        this.label13.Text = "Direction º:";
        this.label13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // btnReverseScreen
        // 
        this.btnReverseScreen.AutoSize = true;
        this.btnReverseScreen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnReverseScreen.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnReverseScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnReverseScreen.Location = new System.Drawing.Point(0, 186);
        this.btnReverseScreen.Margin = new System.Windows.Forms.Padding(0);
        this.btnReverseScreen.Name = "btnReverseScreen";
        this.btnReverseScreen.Size = new System.Drawing.Size(451, 21);
        this.btnReverseScreen.TabIndex = 42;
        this.btnReverseScreen.Text = "Reverse";
        this.toolTip1.SetToolTip(this.btnReverseScreen, "Reverse initial and final coodinates");
        this.btnReverseScreen.UseVisualStyleBackColor = true;
        this.btnReverseScreen.Click += new System.EventHandler(this.btnReverseScreen_Click);
        // 
        // nudPantallaYfin
        // 
        this.nudPantallaYfin.DecimalPlaces = 6;
        this.nudPantallaYfin.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudPantallaYfin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudPantallaYfin.Location = new System.Drawing.Point(0, 166);
        this.nudPantallaYfin.Margin = new System.Windows.Forms.Padding(0);
        this.nudPantallaYfin.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudPantallaYfin.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudPantallaYfin.Name = "nudPantallaYfin";
        this.nudPantallaYfin.Size = new System.Drawing.Size(451, 20);
        this.nudPantallaYfin.TabIndex = 32;
        this.nudPantallaYfin.ValueChanged += new System.EventHandler(this.nudPantallaYfin_ValueChanged);
        // 
        // label16
        // 
        this.label16.Dock = System.Windows.Forms.DockStyle.Top;
        this.label16.Location = new System.Drawing.Point(0, 145);
        this.label16.Margin = new System.Windows.Forms.Padding(0);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(451, 21);
        this.label16.TabIndex = 41;
        this.label16.Text = "Final Y Coordinate:";
        this.label16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudPantallaXfin
        // 
        this.nudPantallaXfin.DecimalPlaces = 6;
        this.nudPantallaXfin.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudPantallaXfin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudPantallaXfin.Location = new System.Drawing.Point(0, 125);
        this.nudPantallaXfin.Margin = new System.Windows.Forms.Padding(0);
        this.nudPantallaXfin.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudPantallaXfin.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudPantallaXfin.Name = "nudPantallaXfin";
        this.nudPantallaXfin.Size = new System.Drawing.Size(451, 20);
        this.nudPantallaXfin.TabIndex = 31;
        this.nudPantallaXfin.ValueChanged += new System.EventHandler(this.nudPantallaXfin_ValueChanged);
        // 
        // label17
        // 
        this.label17.Dock = System.Windows.Forms.DockStyle.Top;
        this.label17.Location = new System.Drawing.Point(0, 104);
        this.label17.Margin = new System.Windows.Forms.Padding(0);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(451, 21);
        this.label17.TabIndex = 39;
        this.label17.Text = "Final X Coordinate:";
        this.label17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudPantallaY
        // 
        this.nudPantallaY.DecimalPlaces = 6;
        this.nudPantallaY.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudPantallaY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudPantallaY.Location = new System.Drawing.Point(0, 84);
        this.nudPantallaY.Margin = new System.Windows.Forms.Padding(0);
        this.nudPantallaY.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudPantallaY.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudPantallaY.Name = "nudPantallaY";
        this.nudPantallaY.Size = new System.Drawing.Size(451, 20);
        this.nudPantallaY.TabIndex = 30;
        this.nudPantallaY.ValueChanged += new System.EventHandler(this.nudPantallaY_ValueChanged);
        // 
        // label14
        // 
        this.label14.Dock = System.Windows.Forms.DockStyle.Top;
        this.label14.Location = new System.Drawing.Point(0, 63);
        this.label14.Margin = new System.Windows.Forms.Padding(0);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(451, 21);
        this.label14.TabIndex = 28;
        this.label14.Text = "Initial Y Coordinate:";
        this.label14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudPantallaX
        // 
        this.nudPantallaX.DecimalPlaces = 6;
        this.nudPantallaX.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudPantallaX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudPantallaX.Location = new System.Drawing.Point(0, 43);
        this.nudPantallaX.Margin = new System.Windows.Forms.Padding(0);
        this.nudPantallaX.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudPantallaX.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudPantallaX.Name = "nudPantallaX";
        this.nudPantallaX.Size = new System.Drawing.Size(451, 20);
        this.nudPantallaX.TabIndex = 29;
        this.nudPantallaX.ValueChanged += new System.EventHandler(this.nudPantallaX_ValueChanged);
        // 
        // label15
        // 
        this.label15.Dock = System.Windows.Forms.DockStyle.Top;
        this.label15.Location = new System.Drawing.Point(0, 22);
        this.label15.Margin = new System.Windows.Forms.Padding(0);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(451, 21);
        this.label15.TabIndex = 25;
        this.label15.Text = "Initial X Coordinate:";
        this.label15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // lblPantallaNum
        // 
        this.lblPantallaNum.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblPantallaNum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPantallaNum.Location = new System.Drawing.Point(0, 0);
        this.lblPantallaNum.Margin = new System.Windows.Forms.Padding(0);
        this.lblPantallaNum.Name = "lblPantallaNum";
        this.lblPantallaNum.Size = new System.Drawing.Size(451, 22);
        this.lblPantallaNum.TabIndex = 30;
        this.lblPantallaNum.Text = "Screen 000:";
        this.lblPantallaNum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.AutoSize = true;
        this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel3.ColumnCount = 2;
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.Controls.Add(this.panel7, 0, 0);
        this.tableLayoutPanel3.Controls.Add(this.panel8, 1, 0);
        this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 137);
        this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        this.tableLayoutPanel3.RowCount = 1;
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.Size = new System.Drawing.Size(451, 74);
        this.tableLayoutPanel3.TabIndex = 33;
        // 
        // panel7
        // 
        this.panel7.AutoSize = true;
        this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel7.Controls.Add(this.btnAllTickedPantallas);
        this.panel7.Controls.Add(this.btnClearTickedPantallas);
        this.panel7.Controls.Add(this.btnInvertirTiqueadosPantallas);
        this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel7.Location = new System.Drawing.Point(4, 4);
        this.panel7.Margin = new System.Windows.Forms.Padding(4);
        this.panel7.Name = "panel7";
        this.panel7.Size = new System.Drawing.Size(217, 63);
        this.panel7.TabIndex = 0;
        // 
        // btnAllTickedPantallas
        // 
        this.btnAllTickedPantallas.AutoSize = true;
        this.btnAllTickedPantallas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnAllTickedPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnAllTickedPantallas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnAllTickedPantallas.Location = new System.Drawing.Point(0, 42);
        this.btnAllTickedPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.btnAllTickedPantallas.Name = "btnAllTickedPantallas";
        this.btnAllTickedPantallas.Size = new System.Drawing.Size(217, 21);
        this.btnAllTickedPantallas.TabIndex = 28;
        this.btnAllTickedPantallas.Text = "All";
        this.toolTip1.SetToolTip(this.btnAllTickedPantallas, "Check all.");
        this.btnAllTickedPantallas.UseVisualStyleBackColor = true;
        this.btnAllTickedPantallas.Click += new System.EventHandler(this.btnAllTickedPantallas_Click);
        // 
        // btnClearTickedPantallas
        // 
        this.btnClearTickedPantallas.AutoSize = true;
        this.btnClearTickedPantallas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnClearTickedPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnClearTickedPantallas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnClearTickedPantallas.Location = new System.Drawing.Point(0, 21);
        this.btnClearTickedPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.btnClearTickedPantallas.Name = "btnClearTickedPantallas";
        this.btnClearTickedPantallas.Size = new System.Drawing.Size(217, 21);
        this.btnClearTickedPantallas.TabIndex = 27;
        this.btnClearTickedPantallas.Text = "Clear";
        this.toolTip1.SetToolTip(this.btnClearTickedPantallas, "Clear Checkeds.");
        this.btnClearTickedPantallas.UseVisualStyleBackColor = true;
        this.btnClearTickedPantallas.Click += new System.EventHandler(this.btnClearTickedPantallas_Click);
        // 
        // btnInvertirTiqueadosPantallas
        // 
        this.btnInvertirTiqueadosPantallas.AutoSize = true;
        this.btnInvertirTiqueadosPantallas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnInvertirTiqueadosPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnInvertirTiqueadosPantallas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnInvertirTiqueadosPantallas.Location = new System.Drawing.Point(0, 0);
        this.btnInvertirTiqueadosPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.btnInvertirTiqueadosPantallas.Name = "btnInvertirTiqueadosPantallas";
        this.btnInvertirTiqueadosPantallas.Size = new System.Drawing.Size(217, 21);
        this.btnInvertirTiqueadosPantallas.TabIndex = 26;
        this.btnInvertirTiqueadosPantallas.Text = "Invert";
        this.toolTip1.SetToolTip(this.btnInvertirTiqueadosPantallas, "Invert Checkeds.");
        this.btnInvertirTiqueadosPantallas.UseVisualStyleBackColor = true;
        this.btnInvertirTiqueadosPantallas.Click += new System.EventHandler(this.btnInvertirTiqueadosPantallas_Click);
        // 
        // panel8
        // 
        this.panel8.AutoSize = true;
        this.panel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel8.Controls.Add(this.chkResaltarPantallaSeleccionada);
        this.panel8.Controls.Add(this.chkVerSelecionadaPantalla);
        this.panel8.Controls.Add(this.chkSyncMouseOverPantallas);
        this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel8.Location = new System.Drawing.Point(229, 4);
        this.panel8.Margin = new System.Windows.Forms.Padding(4);
        this.panel8.Name = "panel8";
        this.panel8.Size = new System.Drawing.Size(218, 66);
        this.panel8.TabIndex = 1;
        // 
        // chkResaltarPantallaSeleccionada
        // 
        this.chkResaltarPantallaSeleccionada.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkResaltarPantallaSeleccionada.Checked = true;
        this.chkResaltarPantallaSeleccionada.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkResaltarPantallaSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkResaltarPantallaSeleccionada.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkResaltarPantallaSeleccionada.Location = new System.Drawing.Point(0, 44);
        this.chkResaltarPantallaSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.chkResaltarPantallaSeleccionada.Name = "chkResaltarPantallaSeleccionada";
        this.chkResaltarPantallaSeleccionada.Size = new System.Drawing.Size(218, 22);
        this.chkResaltarPantallaSeleccionada.TabIndex = 34;
        this.chkResaltarPantallaSeleccionada.Text = "Highlight Selected";
        this.chkResaltarPantallaSeleccionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkResaltarPantallaSeleccionada, "Highlight selected screen.");
        this.chkResaltarPantallaSeleccionada.UseVisualStyleBackColor = true;
        this.chkResaltarPantallaSeleccionada.CheckedChanged += new System.EventHandler(this.chkResaltarPantallaSeleccionada_CheckedChanged);
        // 
        // chkVerSelecionadaPantalla
        // 
        this.chkVerSelecionadaPantalla.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkVerSelecionadaPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkVerSelecionadaPantalla.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkVerSelecionadaPantalla.Location = new System.Drawing.Point(0, 22);
        this.chkVerSelecionadaPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.chkVerSelecionadaPantalla.Name = "chkVerSelecionadaPantalla";
        this.chkVerSelecionadaPantalla.Size = new System.Drawing.Size(218, 22);
        this.chkVerSelecionadaPantalla.TabIndex = 33;
        this.chkVerSelecionadaPantalla.Text = "See Selected";
        this.chkVerSelecionadaPantalla.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkVerSelecionadaPantalla, "View selected screen only.");
        this.chkVerSelecionadaPantalla.UseVisualStyleBackColor = true;
        this.chkVerSelecionadaPantalla.CheckedChanged += new System.EventHandler(this.chkVerSelecionadaPantalla_CheckedChanged);
        // 
        // chkSyncMouseOverPantallas
        // 
        this.chkSyncMouseOverPantallas.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkSyncMouseOverPantallas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkSyncMouseOverPantallas.Checked = true;
        this.chkSyncMouseOverPantallas.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkSyncMouseOverPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkSyncMouseOverPantallas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkSyncMouseOverPantallas.Location = new System.Drawing.Point(0, 0);
        this.chkSyncMouseOverPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.chkSyncMouseOverPantallas.Name = "chkSyncMouseOverPantallas";
        this.chkSyncMouseOverPantallas.Size = new System.Drawing.Size(218, 22);
        this.chkSyncMouseOverPantallas.TabIndex = 32;
        this.chkSyncMouseOverPantallas.Text = "Under Pointer";
        this.chkSyncMouseOverPantallas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkSyncMouseOverPantallas, "Select the screen under the mouse.");
        this.chkSyncMouseOverPantallas.UseVisualStyleBackColor = true;
        // 
        // btnBorrarPantalla
        // 
        this.btnBorrarPantalla.AutoSize = true;
        this.btnBorrarPantalla.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnBorrarPantalla.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnBorrarPantalla.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnBorrarPantalla.Location = new System.Drawing.Point(0, 116);
        this.btnBorrarPantalla.Margin = new System.Windows.Forms.Padding(0);
        this.btnBorrarPantalla.Name = "btnBorrarPantalla";
        this.btnBorrarPantalla.Size = new System.Drawing.Size(451, 21);
        this.btnBorrarPantalla.TabIndex = 25;
        this.btnBorrarPantalla.Text = "Delete Selected Screen";
        this.btnBorrarPantalla.UseVisualStyleBackColor = true;
        this.btnBorrarPantalla.Click += new System.EventHandler(this.btnBorrarPantalla_Click);
        // 
        // btnClearScreens
        // 
        this.btnClearScreens.AutoSize = true;
        this.btnClearScreens.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnClearScreens.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnClearScreens.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnClearScreens.Location = new System.Drawing.Point(0, 95);
        this.btnClearScreens.Margin = new System.Windows.Forms.Padding(0);
        this.btnClearScreens.Name = "btnClearScreens";
        this.btnClearScreens.Size = new System.Drawing.Size(451, 21);
        this.btnClearScreens.TabIndex = 24;
        this.btnClearScreens.Text = "Clear Screens";
        this.btnClearScreens.UseVisualStyleBackColor = true;
        this.btnClearScreens.Click += new System.EventHandler(this.btnClearScreens_Click);
        // 
        // btnBorrarLastScreen
        // 
        this.btnBorrarLastScreen.AutoSize = true;
    }
}
