namespace sharpReflex;

partial class frmReflex
{
    private void InitializeFuentesYParedes()
    {
        this.btnBorrarLastScreen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnBorrarLastScreen.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnBorrarLastScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnBorrarLastScreen.Location = new System.Drawing.Point(0, 74);
        this.btnBorrarLastScreen.Margin = new System.Windows.Forms.Padding(0);
        this.btnBorrarLastScreen.Name = "btnBorrarLastScreen";
        this.btnBorrarLastScreen.Size = new System.Drawing.Size(451, 21);
        this.btnBorrarLastScreen.TabIndex = 23;
        this.btnBorrarLastScreen.Text = "Delete Last Screen";
        this.btnBorrarLastScreen.UseVisualStyleBackColor = true;
        this.btnBorrarLastScreen.Click += new System.EventHandler(this.btnBorrarLastScreen_Click);

        this.chkAddScreen.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkAddScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkAddScreen.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkAddScreen.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkAddScreen.Location = new System.Drawing.Point(0, 52);
        this.chkAddScreen.Margin = new System.Windows.Forms.Padding(0);
        this.chkAddScreen.Name = "chkAddScreen";
        this.chkAddScreen.Size = new System.Drawing.Size(451, 22);
        this.chkAddScreen.TabIndex = 22;
        this.chkAddScreen.Text = "Add Screen";
        this.chkAddScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkAddScreen, "Add screen with mouse.");
        this.chkAddScreen.UseVisualStyleBackColor = true;
        this.chkAddScreen.CheckedChanged += new System.EventHandler(this.chkAddScreen_CheckedChanged);

        this.chklbPantallas.BackColor = System.Drawing.SystemColors.Control;
        this.chklbPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.chklbPantallas.Font = new System.Drawing.Font("Lucida Console", 7F);
        this.chklbPantallas.ForeColor = System.Drawing.SystemColors.ControlText;
        this.chklbPantallas.FormattingEnabled = true;
        this.chklbPantallas.Location = new System.Drawing.Point(0, 0);
        this.chklbPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.chklbPantallas.MaximumSize = new System.Drawing.Size(0, 418);
        this.chklbPantallas.MinimumSize = new System.Drawing.Size(25, 25);
        this.chklbPantallas.Name = "chklbPantallas";
        this.chklbPantallas.Size = new System.Drawing.Size(451, 52);
        this.chklbPantallas.TabIndex = 21;
        this.chklbPantallas.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklbPantallas_ItemCheck);
        this.chklbPantallas.SelectedIndexChanged += new System.EventHandler(this.chklbPantallas_SelectedIndexChanged);

        this.chkPantallas.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkPantallas.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkPantallas.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.chkPantallas.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkPantallas.Location = new System.Drawing.Point(8, 533);
        this.chkPantallas.Margin = new System.Windows.Forms.Padding(0);
        this.chkPantallas.Name = "chkPantallas";
        this.chkPantallas.Size = new System.Drawing.Size(453, 25);
        this.chkPantallas.TabIndex = 20;
        this.chkPantallas.Text = "Screens";
        this.chkPantallas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.chkPantallas.UseVisualStyleBackColor = true;
        this.chkPantallas.CheckedChanged += new System.EventHandler(this.chkPantallas_CheckedChanged);

        this.panelFuentes.AutoSize = true;
        this.panelFuentes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelFuentes.BackColor = System.Drawing.SystemColors.Control;
        this.panelFuentes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelFuentes.Controls.Add(this.panelCoordenadasFuenteSeleccionada);
        this.panelFuentes.Controls.Add(this.tableLayoutPanel4);
        this.panelFuentes.Controls.Add(this.btnBorrarFuenteSeleccionada);
        this.panelFuentes.Controls.Add(this.btnClearFuentes);
        this.panelFuentes.Controls.Add(this.btnBorrarLastFuente);
        this.panelFuentes.Controls.Add(this.chkAddFuente);
        this.panelFuentes.Controls.Add(this.chklbFuentes);
        this.panelFuentes.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelFuentes.Location = new System.Drawing.Point(8, 32);
        this.panelFuentes.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.panelFuentes.Name = "panelFuentes";
        this.panelFuentes.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
        this.panelFuentes.Size = new System.Drawing.Size(453, 501);
        this.panelFuentes.TabIndex = 3;
        this.panelFuentes.Visible = false;
        // 
        // panelCoordenadasFuenteSeleccionada
        // 
        this.panelCoordenadasFuenteSeleccionada.AutoSize = true;
        this.panelCoordenadasFuenteSeleccionada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.chkOmni);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.nudDeltaAngulo);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.label3);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.chkDirMouse);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.nudFuenteAngDireccion);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.label8);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.nudFuenteCobertura);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.label7);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.nudFuenteY);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.label5);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.nudFuenteX);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.label4);
        this.panelCoordenadasFuenteSeleccionada.Controls.Add(this.lblFuenteNum);
        this.panelCoordenadasFuenteSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelCoordenadasFuenteSeleccionada.Location = new System.Drawing.Point(8, 218);
        this.panelCoordenadasFuenteSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.panelCoordenadasFuenteSeleccionada.Name = "panelCoordenadasFuenteSeleccionada";
        this.panelCoordenadasFuenteSeleccionada.Size = new System.Drawing.Size(435, 274);
        this.panelCoordenadasFuenteSeleccionada.TabIndex = 63;
        this.panelCoordenadasFuenteSeleccionada.Visible = false;
        // 
        // chkOmni
        // 
        this.chkOmni.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkOmni.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkOmni.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkOmni.Location = new System.Drawing.Point(0, 252);
        this.chkOmni.Margin = new System.Windows.Forms.Padding(0);
        this.chkOmni.Name = "chkOmni";
        this.chkOmni.Size = new System.Drawing.Size(435, 22);
        this.chkOmni.TabIndex = 19;
        this.chkOmni.Text = "Omni";
        this.chkOmni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkOmni, "Omnidirectional source coverage");
        this.chkOmni.UseVisualStyleBackColor = true;
        this.chkOmni.CheckedChanged += new System.EventHandler(this.chkOmni_CheckedChanged);
        // 
        // nudDeltaAngulo
        // 
        this.nudDeltaAngulo.DecimalPlaces = 6;
        this.nudDeltaAngulo.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudDeltaAngulo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        this.nudDeltaAngulo.Location = new System.Drawing.Point(0, 232);
        this.nudDeltaAngulo.Margin = new System.Windows.Forms.Padding(0);
        this.nudDeltaAngulo.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
        this.nudDeltaAngulo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        this.nudDeltaAngulo.Name = "nudDeltaAngulo";
        this.nudDeltaAngulo.Size = new System.Drawing.Size(435, 20);
        this.nudDeltaAngulo.TabIndex = 18;
        this.nudDeltaAngulo.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
        this.nudDeltaAngulo.ValueChanged += new System.EventHandler(this.nudDeltaAngulo_ValueChanged);
        // 
        // label3
        // 
        this.label3.Dock = System.Windows.Forms.DockStyle.Top;
        this.label3.Location = new System.Drawing.Point(0, 211);
        this.label3.Margin = new System.Windows.Forms.Padding(0);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(435, 21);
        this.label3.TabIndex = 66;
        this.label3.Text = "Delta Angle º:";
        this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.toolTip1.SetToolTip(this.label3, "Interval between each angle for the source rays. (Ctrl+Wheel)");
        // 
        // chkDirMouse
        // 
        this.chkDirMouse.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkDirMouse.Location = new System.Drawing.Point(0, 186);
        this.chkDirMouse.Margin = new System.Windows.Forms.Padding(0);
        this.chkDirMouse.Name = "chkDirMouse";
        this.chkDirMouse.Size = new System.Drawing.Size(435, 25);
        this.chkDirMouse.TabIndex = 17;
        this.chkDirMouse.Text = "Mouse Direction";
        this.toolTip1.SetToolTip(this.chkDirMouse, "Point source at mouse (Ctrl+D)");
        this.chkDirMouse.UseVisualStyleBackColor = true;
        // 
        // nudFuenteAngDireccion
        // 
        this.nudFuenteAngDireccion.DecimalPlaces = 6;
        this.nudFuenteAngDireccion.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudFuenteAngDireccion.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        this.nudFuenteAngDireccion.Location = new System.Drawing.Point(0, 166);
        this.nudFuenteAngDireccion.Margin = new System.Windows.Forms.Padding(0);
        this.nudFuenteAngDireccion.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
        this.nudFuenteAngDireccion.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
        this.nudFuenteAngDireccion.Name = "nudFuenteAngDireccion";
        this.nudFuenteAngDireccion.Size = new System.Drawing.Size(435, 20);
        this.nudFuenteAngDireccion.TabIndex = 16;
        this.nudFuenteAngDireccion.ValueChanged += new System.EventHandler(this.nudFuenteAngDirección_ValueChanged);
        // 
        // label8
        // 
        this.label8.Dock = System.Windows.Forms.DockStyle.Top;
        this.label8.Location = new System.Drawing.Point(0, 145);
        this.label8.Margin = new System.Windows.Forms.Padding(0);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(435, 21);
        this.label8.TabIndex = 64;
        this.label8.Text = "Direction º:";
        this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.toolTip1.SetToolTip(this.label8, "Source direction. (Alt+Wheel)");
        // 
        // nudFuenteCobertura
        // 
        this.nudFuenteCobertura.DecimalPlaces = 6;
        this.nudFuenteCobertura.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudFuenteCobertura.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        this.nudFuenteCobertura.Location = new System.Drawing.Point(0, 125);
        this.nudFuenteCobertura.Margin = new System.Windows.Forms.Padding(0);
        this.nudFuenteCobertura.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
        this.nudFuenteCobertura.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        this.nudFuenteCobertura.Name = "nudFuenteCobertura";
        this.nudFuenteCobertura.Size = new System.Drawing.Size(435, 20);
        this.nudFuenteCobertura.TabIndex = 15;
        this.nudFuenteCobertura.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
        this.nudFuenteCobertura.ValueChanged += new System.EventHandler(this.nudFuenteCobertura_ValueChanged);
        // 
        // label7
        // 
        this.label7.Dock = System.Windows.Forms.DockStyle.Top;
        this.label7.Location = new System.Drawing.Point(0, 104);
        this.label7.Margin = new System.Windows.Forms.Padding(0);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(435, 21);
        this.label7.TabIndex = 62;
        this.label7.Text = "Coverage º:";
        this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.toolTip1.SetToolTip(this.label7, "Source coverage. (Shift+Wheel)");
        // 
        // nudFuenteY
        // 
        this.nudFuenteY.DecimalPlaces = 6;
        this.nudFuenteY.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudFuenteY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudFuenteY.Location = new System.Drawing.Point(0, 84);
        this.nudFuenteY.Margin = new System.Windows.Forms.Padding(0);
        this.nudFuenteY.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
        this.nudFuenteY.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
        this.nudFuenteY.Name = "nudFuenteY";
        this.nudFuenteY.Size = new System.Drawing.Size(435, 20);
        this.nudFuenteY.TabIndex = 14;
        this.nudFuenteY.ValueChanged += new System.EventHandler(this.nudFuenteY_ValueChanged);
        // 
        // label5
        // 
        this.label5.Dock = System.Windows.Forms.DockStyle.Top;
        this.label5.Location = new System.Drawing.Point(0, 63);
        this.label5.Margin = new System.Windows.Forms.Padding(0);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(435, 21);
        this.label5.TabIndex = 60;
        this.label5.Text = "Y coordinate:";
        this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudFuenteX
        // 
        this.nudFuenteX.DecimalPlaces = 6;
        this.nudFuenteX.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudFuenteX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudFuenteX.Location = new System.Drawing.Point(0, 43);
        this.nudFuenteX.Margin = new System.Windows.Forms.Padding(0);
        this.nudFuenteX.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudFuenteX.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
        this.nudFuenteX.Name = "nudFuenteX";
        this.nudFuenteX.Size = new System.Drawing.Size(435, 20);
        this.nudFuenteX.TabIndex = 13;
        this.nudFuenteX.ValueChanged += new System.EventHandler(this.nudFuenteX_ValueChanged);
        // 
        // label4
        // 
        this.label4.Dock = System.Windows.Forms.DockStyle.Top;
        this.label4.Location = new System.Drawing.Point(0, 22);
        this.label4.Margin = new System.Windows.Forms.Padding(0);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(435, 21);
        this.label4.TabIndex = 59;
        this.label4.Text = "X coordinate:";
        this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // lblFuenteNum
        // 
        this.lblFuenteNum.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblFuenteNum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFuenteNum.Location = new System.Drawing.Point(0, 0);
        this.lblFuenteNum.Margin = new System.Windows.Forms.Padding(0);
        this.lblFuenteNum.Name = "lblFuenteNum";
        this.lblFuenteNum.Size = new System.Drawing.Size(435, 22);
        this.lblFuenteNum.TabIndex = 70;
        this.lblFuenteNum.Text = "Source 000:";
        this.lblFuenteNum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // tableLayoutPanel4
        // 
        this.tableLayoutPanel4.AutoSize = true;
        this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel4.ColumnCount = 2;
        this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.Controls.Add(this.panel5, 0, 0);
        this.tableLayoutPanel4.Controls.Add(this.panel6, 1, 0);
        this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel4.Location = new System.Drawing.Point(8, 144);
        this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
        this.tableLayoutPanel4.Name = "tableLayoutPanel4";
        this.tableLayoutPanel4.RowCount = 1;
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.Size = new System.Drawing.Size(435, 74);
        this.tableLayoutPanel4.TabIndex = 58;
        // 
        // panel5
        // 
        this.panel5.AutoSize = true;
        this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel5.Controls.Add(this.btnTodasLasFuentesTiqueadas);
        this.panel5.Controls.Add(this.btnLimpiarFuentesTiqueadas);
        this.panel5.Controls.Add(this.btnInvertirFuentesTiqueadas);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel5.Location = new System.Drawing.Point(4, 4);
        this.panel5.Margin = new System.Windows.Forms.Padding(4);
        this.panel5.Name = "panel5";
        this.panel5.Size = new System.Drawing.Size(209, 63);
        this.panel5.TabIndex = 0;
        // 
        // btnTodasLasFuentesTiqueadas
        // 
        this.btnTodasLasFuentesTiqueadas.AutoSize = true;
        this.btnTodasLasFuentesTiqueadas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnTodasLasFuentesTiqueadas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnTodasLasFuentesTiqueadas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnTodasLasFuentesTiqueadas.Location = new System.Drawing.Point(0, 42);
        this.btnTodasLasFuentesTiqueadas.Margin = new System.Windows.Forms.Padding(0);
        this.btnTodasLasFuentesTiqueadas.Name = "btnTodasLasFuentesTiqueadas";
        this.btnTodasLasFuentesTiqueadas.Size = new System.Drawing.Size(209, 21);
        this.btnTodasLasFuentesTiqueadas.TabIndex = 9;
        this.btnTodasLasFuentesTiqueadas.Text = "All";
        this.toolTip1.SetToolTip(this.btnTodasLasFuentesTiqueadas, "Check all.");
        this.btnTodasLasFuentesTiqueadas.UseVisualStyleBackColor = true;
        this.btnTodasLasFuentesTiqueadas.Click += new System.EventHandler(this.btnTodasLasFuentesTiqueadas_Click);
        // 
        // btnLimpiarFuentesTiqueadas
        // 
        this.btnLimpiarFuentesTiqueadas.AutoSize = true;
        this.btnLimpiarFuentesTiqueadas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnLimpiarFuentesTiqueadas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnLimpiarFuentesTiqueadas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnLimpiarFuentesTiqueadas.Location = new System.Drawing.Point(0, 21);
        this.btnLimpiarFuentesTiqueadas.Margin = new System.Windows.Forms.Padding(0);
        this.btnLimpiarFuentesTiqueadas.Name = "btnLimpiarFuentesTiqueadas";
        this.btnLimpiarFuentesTiqueadas.Size = new System.Drawing.Size(209, 21);
        this.btnLimpiarFuentesTiqueadas.TabIndex = 8;
        this.btnLimpiarFuentesTiqueadas.Text = "Clear";
        this.toolTip1.SetToolTip(this.btnLimpiarFuentesTiqueadas, "Clear Checkeds.");
        this.btnLimpiarFuentesTiqueadas.UseVisualStyleBackColor = true;
        this.btnLimpiarFuentesTiqueadas.Click += new System.EventHandler(this.btnLimpiarFuentesTiqueadas_Click);
        // 
        // btnInvertirFuentesTiqueadas
        // 
        this.btnInvertirFuentesTiqueadas.AutoSize = true;
        this.btnInvertirFuentesTiqueadas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnInvertirFuentesTiqueadas.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnInvertirFuentesTiqueadas.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnInvertirFuentesTiqueadas.Location = new System.Drawing.Point(0, 0);
        this.btnInvertirFuentesTiqueadas.Margin = new System.Windows.Forms.Padding(0);
        this.btnInvertirFuentesTiqueadas.Name = "btnInvertirFuentesTiqueadas";
        this.btnInvertirFuentesTiqueadas.Size = new System.Drawing.Size(209, 21);
        this.btnInvertirFuentesTiqueadas.TabIndex = 7;
        this.btnInvertirFuentesTiqueadas.Text = "Invert";
        this.toolTip1.SetToolTip(this.btnInvertirFuentesTiqueadas, "Invert Checkeds.");
        this.btnInvertirFuentesTiqueadas.UseVisualStyleBackColor = true;
        this.btnInvertirFuentesTiqueadas.Click += new System.EventHandler(this.btnInvertirFuentesTiqueadas_Click);
        // 
        // panel6
        // 
        this.panel6.AutoSize = true;
        this.panel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel6.Controls.Add(this.chkResaltarFuenteSeleccionada);
        this.panel6.Controls.Add(this.chkVerFuenteSeleccionada);
        this.panel6.Controls.Add(this.chkSyncMouseOverFuente);
        this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel6.Location = new System.Drawing.Point(221, 4);
        this.panel6.Margin = new System.Windows.Forms.Padding(4);
        this.panel6.Name = "panel6";
        this.panel6.Size = new System.Drawing.Size(210, 66);
        this.panel6.TabIndex = 1;
        // 
        // chkResaltarFuenteSeleccionada
        // 
        this.chkResaltarFuenteSeleccionada.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkResaltarFuenteSeleccionada.Checked = true;
        this.chkResaltarFuenteSeleccionada.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkResaltarFuenteSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkResaltarFuenteSeleccionada.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkResaltarFuenteSeleccionada.Location = new System.Drawing.Point(0, 44);
        this.chkResaltarFuenteSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.chkResaltarFuenteSeleccionada.Name = "chkResaltarFuenteSeleccionada";
        this.chkResaltarFuenteSeleccionada.Size = new System.Drawing.Size(210, 22);
        this.chkResaltarFuenteSeleccionada.TabIndex = 12;
        this.chkResaltarFuenteSeleccionada.Text = "Highlight Selected";
        this.chkResaltarFuenteSeleccionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkResaltarFuenteSeleccionada, "Highlight selected source.");
        this.chkResaltarFuenteSeleccionada.UseVisualStyleBackColor = true;
        this.chkResaltarFuenteSeleccionada.CheckedChanged += new System.EventHandler(this.chkResaltarFuenteSeleccionada_CheckedChanged);
        // 
        // chkVerFuenteSeleccionada
        // 
        this.chkVerFuenteSeleccionada.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkVerFuenteSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkVerFuenteSeleccionada.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkVerFuenteSeleccionada.Location = new System.Drawing.Point(0, 22);
        this.chkVerFuenteSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.chkVerFuenteSeleccionada.Name = "chkVerFuenteSeleccionada";
        this.chkVerFuenteSeleccionada.Size = new System.Drawing.Size(210, 22);
        this.chkVerFuenteSeleccionada.TabIndex = 11;
        this.chkVerFuenteSeleccionada.Text = "See Selected";
        this.chkVerFuenteSeleccionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkVerFuenteSeleccionada, "View selected source only.");
        this.chkVerFuenteSeleccionada.UseVisualStyleBackColor = true;
        this.chkVerFuenteSeleccionada.CheckedChanged += new System.EventHandler(this.chkVerFuenteSeleccionada_CheckedChanged);
        // 
        // chkSyncMouseOverFuente
        // 
        this.chkSyncMouseOverFuente.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkSyncMouseOverFuente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkSyncMouseOverFuente.Checked = true;
        this.chkSyncMouseOverFuente.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkSyncMouseOverFuente.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkSyncMouseOverFuente.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkSyncMouseOverFuente.Location = new System.Drawing.Point(0, 0);
        this.chkSyncMouseOverFuente.Margin = new System.Windows.Forms.Padding(0);
        this.chkSyncMouseOverFuente.Name = "chkSyncMouseOverFuente";
        this.chkSyncMouseOverFuente.Size = new System.Drawing.Size(210, 22);
        this.chkSyncMouseOverFuente.TabIndex = 10;
        this.chkSyncMouseOverFuente.Text = "Under Pointer";
        this.chkSyncMouseOverFuente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkSyncMouseOverFuente, "Select the source under the mouse.");
        this.chkSyncMouseOverFuente.UseVisualStyleBackColor = true;
        // 
        // btnBorrarFuenteSeleccionada
        // 
        this.btnBorrarFuenteSeleccionada.AutoSize = true;
        this.btnBorrarFuenteSeleccionada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnBorrarFuenteSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnBorrarFuenteSeleccionada.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnBorrarFuenteSeleccionada.Location = new System.Drawing.Point(8, 123);
        this.btnBorrarFuenteSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.btnBorrarFuenteSeleccionada.Name = "btnBorrarFuenteSeleccionada";
        this.btnBorrarFuenteSeleccionada.Size = new System.Drawing.Size(435, 21);
        this.btnBorrarFuenteSeleccionada.TabIndex = 6;
        this.btnBorrarFuenteSeleccionada.Text = "Delete Selected Source";
        this.btnBorrarFuenteSeleccionada.UseVisualStyleBackColor = true;
        this.btnBorrarFuenteSeleccionada.Click += new System.EventHandler(this.btnBorrarFuenteSeleccionada_Click);
        // 
        // btnClearFuentes
        // 
        this.btnClearFuentes.AutoSize = true;
        this.btnClearFuentes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnClearFuentes.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnClearFuentes.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnClearFuentes.Location = new System.Drawing.Point(8, 102);
        this.btnClearFuentes.Margin = new System.Windows.Forms.Padding(0);
        this.btnClearFuentes.Name = "btnClearFuentes";
        this.btnClearFuentes.Size = new System.Drawing.Size(435, 21);
        this.btnClearFuentes.TabIndex = 5;
        this.btnClearFuentes.Text = "Clear Sources";
        this.btnClearFuentes.UseVisualStyleBackColor = true;
        this.btnClearFuentes.Click += new System.EventHandler(this.btnClearFuentes_Click);
        // 
        // btnBorrarLastFuente
        // 
        this.btnBorrarLastFuente.AutoSize = true;
        this.btnBorrarLastFuente.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnBorrarLastFuente.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnBorrarLastFuente.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnBorrarLastFuente.Location = new System.Drawing.Point(8, 81);
        this.btnBorrarLastFuente.Margin = new System.Windows.Forms.Padding(0);
        this.btnBorrarLastFuente.Name = "btnBorrarLastFuente";
        this.btnBorrarLastFuente.Size = new System.Drawing.Size(435, 21);
        this.btnBorrarLastFuente.TabIndex = 4;
        this.btnBorrarLastFuente.Text = "Delete Last Source";
        this.btnBorrarLastFuente.UseVisualStyleBackColor = true;
        this.btnBorrarLastFuente.Click += new System.EventHandler(this.btnBorrarLastFuente_Click);
        // 
        // chkAddFuente
        // 
        this.chkAddFuente.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkAddFuente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.chkAddFuente.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkAddFuente.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.chkAddFuente.Location = new System.Drawing.Point(8, 59);
        this.chkAddFuente.Margin = new System.Windows.Forms.Padding(0);
        this.chkAddFuente.Name = "chkAddFuente";
        this.chkAddFuente.Size = new System.Drawing.Size(435, 22);
        this.chkAddFuente.TabIndex = 3;
        this.chkAddFuente.Text = "Add Source";
        this.chkAddFuente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.toolTip1.SetToolTip(this.chkAddFuente, "Add source with mouse.");
        this.chkAddFuente.UseVisualStyleBackColor = true;
        this.chkAddFuente.CheckedChanged += new System.EventHandler(this.chkAddFuente_CheckedChanged);
        // 
        // chklbFuentes
        // 
        this.chklbFuentes.BackColor = System.Drawing.SystemColors.Control;
        this.chklbFuentes.Dock = System.Windows.Forms.DockStyle.Top;
        this.chklbFuentes.Font = new System.Drawing.Font("Lucida Console", 7F);
        this.chklbFuentes.ForeColor = System.Drawing.SystemColors.ControlText;
        this.chklbFuentes.FormattingEnabled = true;
        this.chklbFuentes.Location = new System.Drawing.Point(8, 7);
        this.chklbFuentes.Margin = new System.Windows.Forms.Padding(0);
        this.chklbFuentes.MaximumSize = new System.Drawing.Size(0, 418);
        this.chklbFuentes.MinimumSize = new System.Drawing.Size(25, 25);
        this.chklbFuentes.Name = "chklbFuentes";
        this.chklbFuentes.Size = new System.Drawing.Size(435, 52);
        this.chklbFuentes.TabIndex = 2;
        this.chklbFuentes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklbFuentes_ItemCheck);
        this.chklbFuentes.SelectedIndexChanged += new System.EventHandler(this.chklbFuentes_SelectedIndexChanged);
        // 
        // chkFuentes
        // 
        this.chkFuentes.Appearance = System.Windows.Forms.Appearance.Button;
        this.chkFuentes.Dock = System.Windows.Forms.DockStyle.Top;
        this.chkFuentes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.chkFuentes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkFuentes.Location = new System.Drawing.Point(8, 7);
        this.chkFuentes.Margin = new System.Windows.Forms.Padding(0);
        this.chkFuentes.Name = "chkFuentes";
        this.chkFuentes.Size = new System.Drawing.Size(453, 25);
        this.chkFuentes.TabIndex = 1;
        this.chkFuentes.Text = "Sources";
        this.chkFuentes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.chkFuentes.UseVisualStyleBackColor = true;
        this.chkFuentes.CheckedChanged += new System.EventHandler(this.chkFuentes_CheckedChanged);
        // 
        // scInfo
        // 
        this.scInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.scInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.scInfo.Location = new System.Drawing.Point(0, 0);
        this.scInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.scInfo.Name = "scInfo";
        this.scInfo.Orientation = System.Windows.Forms.Orientation.Horizontal;
        this.scInfo.Panel1.AutoScroll = true;
        this.scInfo.Panel1.Controls.Add(this.panelParedes);
        this.scInfo.Panel1.Controls.Add(this.chkParedes);
        this.scInfo.Panel1.Controls.Add(this.panelVer);
        this.scInfo.Panel1.Controls.Add(this.chkVer);
        this.scInfo.Panel1.Controls.Add(this.panelPreferencias);
        this.scInfo.Panel1.Controls.Add(this.chkPreferencias);
        this.scInfo.Panel1.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
        // 
        // scInfo.Panel2
        // 
        this.scInfo.Panel2.Controls.Add(this.rtxtInfo);
        this.scInfo.Panel2.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
        this.scInfo.Size = new System.Drawing.Size(441, 971);
        this.scInfo.SplitterDistance = 619;
        this.scInfo.SplitterWidth = 7;
        this.scInfo.TabIndex = 0;
        // 
        // panelParedes
        // 
        this.panelParedes.AutoSize = true;
        this.panelParedes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelParedes.BackColor = System.Drawing.SystemColors.Control;
        this.panelParedes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.panelParedes.Controls.Add(this.panelCoordenadasParedSeleccionada);
        this.panelParedes.Controls.Add(this.tableLayoutPanel2);
        this.panelParedes.Controls.Add(this.btnBorrarPared);
        this.panelParedes.Controls.Add(this.btnClearWalls);
        this.panelParedes.Controls.Add(this.btnBorrarLastWall);
        this.panelParedes.Controls.Add(this.chkAddWall);
        this.panelParedes.Controls.Add(this.chklbParedes);
        this.panelParedes.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelParedes.Location = new System.Drawing.Point(8, 1177);
        this.panelParedes.Margin = new System.Windows.Forms.Padding(0);
        this.panelParedes.Name = "panelParedes";
        this.panelParedes.Size = new System.Drawing.Size(406, 564);
        this.panelParedes.TabIndex = 3;
        this.panelParedes.Visible = false;
        // 
        // panelCoordenadasParedSeleccionada
        // 
        this.panelCoordenadasParedSeleccionada.AutoSize = true;
        this.panelCoordenadasParedSeleccionada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.btnSubdividirPared);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudSubdividirPared);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.label9);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudLargoPared);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.label2);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudDireccionPared);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.label1);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.btnReverseWall);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudParedYfin);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.label18);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudParedXfin);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.label19);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudParedY);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.lblnudParedY);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.nudParedX);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.lblnudParedX);
        this.panelCoordenadasParedSeleccionada.Controls.Add(this.lblParedNum);
        this.panelCoordenadasParedSeleccionada.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelCoordenadasParedSeleccionada.Location = new System.Drawing.Point(0, 211);
        this.panelCoordenadasParedSeleccionada.Margin = new System.Windows.Forms.Padding(0);
        this.panelCoordenadasParedSeleccionada.Name = "panelCoordenadasParedSeleccionada";
        this.panelCoordenadasParedSeleccionada.Size = new System.Drawing.Size(404, 351);
        this.panelCoordenadasParedSeleccionada.TabIndex = 27;
        this.panelCoordenadasParedSeleccionada.Visible = false;
        // 
        // btnSubdividirPared
        // 
        this.btnSubdividirPared.AutoSize = true;
        this.btnSubdividirPared.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnSubdividirPared.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnSubdividirPared.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnSubdividirPared.Location = new System.Drawing.Point(0, 330);
        this.btnSubdividirPared.Margin = new System.Windows.Forms.Padding(0);
        this.btnSubdividirPared.Name = "btnSubdividirPared";
        this.btnSubdividirPared.Size = new System.Drawing.Size(404, 21);
        this.btnSubdividirPared.TabIndex = 92;
        this.btnSubdividirPared.Text = "Split Wall";
        this.toolTip1.SetToolTip(this.btnSubdividirPared, "Subdividir la pared seleccionada.");
        this.btnSubdividirPared.UseVisualStyleBackColor = true;
        this.btnSubdividirPared.Click += new System.EventHandler(this.btnSubdividirPared_Click);
        // 
        // nudSubdividirPared
        // 
        this.nudSubdividirPared.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudSubdividirPared.Location = new System.Drawing.Point(0, 310);
        this.nudSubdividirPared.Margin = new System.Windows.Forms.Padding(0);
        this.nudSubdividirPared.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
        this.nudSubdividirPared.Name = "nudSubdividirPared";
        this.nudSubdividirPared.Size = new System.Drawing.Size(404, 20);
        this.nudSubdividirPared.TabIndex = 91;
        this.toolTip1.SetToolTip(this.nudSubdividirPared, "Subdividir pared seleccionada.");
        this.nudSubdividirPared.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
        // 
        // label9
        // 
        this.label9.Dock = System.Windows.Forms.DockStyle.Top;
        this.label9.Location = new System.Drawing.Point(0, 289);
        this.label9.Margin = new System.Windows.Forms.Padding(0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(404, 21);
        this.label9.TabIndex = 36;
        this.label9.Text = "Split Divisions:";
        this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        this.toolTip1.SetToolTip(this.label9, "Number of divisions to split the selected wall.");
        // 
        // nudLargoPared
        // 
        this.nudLargoPared.DecimalPlaces = 6;
        this.nudLargoPared.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudLargoPared.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudLargoPared.Location = new System.Drawing.Point(0, 269);
        this.nudLargoPared.Margin = new System.Windows.Forms.Padding(0);
        this.nudLargoPared.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
        this.nudLargoPared.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        this.nudLargoPared.Name = "nudLargoPared";
        this.nudLargoPared.Size = new System.Drawing.Size(404, 20);
        this.nudLargoPared.TabIndex = 90;
        this.nudLargoPared.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudLargoPared.ValueChanged += new System.EventHandler(this.nudLargoPared_ValueChanged);
        // 
        // label2
        // 
        this.label2.Dock = System.Windows.Forms.DockStyle.Top;
        this.label2.Location = new System.Drawing.Point(0, 248);
        this.label2.Margin = new System.Windows.Forms.Padding(0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(404, 21);
        this.label2.TabIndex = 33;
        this.label2.Text = "Length:";
        this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudDireccionPared
        // 
        this.nudDireccionPared.DecimalPlaces = 6;
        this.nudDireccionPared.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudDireccionPared.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
        this.nudDireccionPared.Location = new System.Drawing.Point(0, 228);
        this.nudDireccionPared.Margin = new System.Windows.Forms.Padding(0);
        this.nudDireccionPared.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
        this.nudDireccionPared.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
        this.nudDireccionPared.Name = "nudDireccionPared";
        this.nudDireccionPared.Size = new System.Drawing.Size(404, 20);
        this.nudDireccionPared.TabIndex = 89;
        this.nudDireccionPared.ValueChanged += new System.EventHandler(this.nudDireccionPared_ValueChanged);
        // 
        // label1
        // 
        this.label1.Dock = System.Windows.Forms.DockStyle.Top;
        this.label1.Location = new System.Drawing.Point(0, 207);
        this.label1.Margin = new System.Windows.Forms.Padding(0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(404, 21);
        this.label1.TabIndex = 31;
        this.label1.Text = "Direction º:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // btnReverseWall
        // 
        this.btnReverseWall.AutoSize = true;
        this.btnReverseWall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.btnReverseWall.Dock = System.Windows.Forms.DockStyle.Top;
        this.btnReverseWall.FlatStyle = System.Windows.Forms.FlatStyle.System;
        this.btnReverseWall.Location = new System.Drawing.Point(0, 186);
        this.btnReverseWall.Margin = new System.Windows.Forms.Padding(0);
        this.btnReverseWall.Name = "btnReverseWall";
        this.btnReverseWall.Size = new System.Drawing.Size(404, 21);
        this.btnReverseWall.TabIndex = 93;
        this.btnReverseWall.Text = "Reverse";
        this.toolTip1.SetToolTip(this.btnReverseWall, "Reverse initial and final coodinates.");
        this.btnReverseWall.UseVisualStyleBackColor = true;
        this.btnReverseWall.Click += new System.EventHandler(this.btnReverseWall_Click);
        // 
        // nudParedYfin
        // 
        this.nudParedYfin.DecimalPlaces = 6;
        this.nudParedYfin.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudParedYfin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudParedYfin.Location = new System.Drawing.Point(0, 166);
        this.nudParedYfin.Margin = new System.Windows.Forms.Padding(0);
        this.nudParedYfin.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudParedYfin.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudParedYfin.Name = "nudParedYfin";
        this.nudParedYfin.Size = new System.Drawing.Size(404, 20);
        this.nudParedYfin.TabIndex = 88;
        this.nudParedYfin.ValueChanged += new System.EventHandler(this.nudParedYfin_ValueChanged);
        // 
        // label18
        // 
        this.label18.Dock = System.Windows.Forms.DockStyle.Top;
        this.label18.Location = new System.Drawing.Point(0, 145);
        this.label18.Margin = new System.Windows.Forms.Padding(0);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(404, 21);
        this.label18.TabIndex = 45;
        this.label18.Text = "Final Y Coordinate:";
        this.label18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudParedXfin
        // 
        this.nudParedXfin.DecimalPlaces = 6;
        this.nudParedXfin.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudParedXfin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudParedXfin.Location = new System.Drawing.Point(0, 125);
        this.nudParedXfin.Margin = new System.Windows.Forms.Padding(0);
        this.nudParedXfin.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudParedXfin.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudParedXfin.Name = "nudParedXfin";
        this.nudParedXfin.Size = new System.Drawing.Size(404, 20);
        this.nudParedXfin.TabIndex = 87;
        this.nudParedXfin.ValueChanged += new System.EventHandler(this.nudParedXfin_ValueChanged);
        // 
        // label19
        // 
        this.label19.Dock = System.Windows.Forms.DockStyle.Top;
        this.label19.Location = new System.Drawing.Point(0, 104);
        this.label19.Margin = new System.Windows.Forms.Padding(0);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(404, 21);
        this.label19.TabIndex = 43;
        this.label19.Text = "Final X Coordinate:";
        this.label19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudParedY
        // 
        this.nudParedY.DecimalPlaces = 6;
        this.nudParedY.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudParedY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudParedY.Location = new System.Drawing.Point(0, 84);
        this.nudParedY.Margin = new System.Windows.Forms.Padding(0);
        this.nudParedY.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudParedY.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudParedY.Name = "nudParedY";
        this.nudParedY.Size = new System.Drawing.Size(404, 20);
        this.nudParedY.TabIndex = 86;
        this.nudParedY.ValueChanged += new System.EventHandler(this.nudParedY_ValueChanged);
        // 
        // lblnudParedY
        // 
        this.lblnudParedY.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblnudParedY.Location = new System.Drawing.Point(0, 63);
        this.lblnudParedY.Margin = new System.Windows.Forms.Padding(0);
        this.lblnudParedY.Name = "lblnudParedY";
        this.lblnudParedY.Size = new System.Drawing.Size(404, 21);
        this.lblnudParedY.TabIndex = 28;
        this.lblnudParedY.Text = "Initial Y Coordinate:";
        this.lblnudParedY.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        // 
        // nudParedX
        // 
        this.nudParedX.DecimalPlaces = 6;
        this.nudParedX.Dock = System.Windows.Forms.DockStyle.Top;
        this.nudParedX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.nudParedX.Location = new System.Drawing.Point(0, 43);
        this.nudParedX.Margin = new System.Windows.Forms.Padding(0);
        this.nudParedX.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.nudParedX.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
        this.nudParedX.Name = "nudParedX";
        this.nudParedX.Size = new System.Drawing.Size(404, 20);
        this.nudParedX.TabIndex = 85;
        this.nudParedX.ValueChanged += new System.EventHandler(this.nudParedX_ValueChanged);
    }
}
