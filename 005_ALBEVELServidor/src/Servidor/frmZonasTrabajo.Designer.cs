namespace Servidor
{
    partial class frmZonasTrabajo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblTiempoTolerancia = new System.Windows.Forms.Label();
            this.lblRadioTolerancia = new System.Windows.Forms.Label();
            this.lblLongitud = new System.Windows.Forms.Label();
            this.lblLatitud = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.txtTiempoTolerancia = new System.Windows.Forms.TextBox();
            this.txtRadioTolerancia = new System.Windows.Forms.TextBox();
            this.txtRadio = new System.Windows.Forms.TextBox();
            this.txtLongitud = new System.Windows.Forms.TextBox();
            this.txtLatitud = new System.Windows.Forms.TextBox();
            this.btnNuevo = new System.Windows.Forms.Button();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnGrabar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.dgvDispositivos = new System.Windows.Forms.DataGridView();
            this.rdbtnVerTodosDisp = new System.Windows.Forms.RadioButton();
            this.rdbtnDispRelacionados = new System.Windows.Forms.RadioButton();
            this.btnAsignarRelDispZonas = new System.Windows.Forms.Button();
            this.btnBorrarRelDispZonas = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.txtIdZonaTrabajo = new System.Windows.Forms.TextBox();
            this.rdbtnZonasRelacionados = new System.Windows.Forms.RadioButton();
            this.rdbtnVerTodasZonas = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRadio = new System.Windows.Forms.Label();
            this.dgvZonas = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispositivos)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZonas)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(10, 20);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(44, 13);
            this.lblNombre.TabIndex = 1;
            this.lblNombre.Text = "Nombre";
            // 
            // lblTiempoTolerancia
            // 
            this.lblTiempoTolerancia.AutoSize = true;
            this.lblTiempoTolerancia.Location = new System.Drawing.Point(167, 86);
            this.lblTiempoTolerancia.Name = "lblTiempoTolerancia";
            this.lblTiempoTolerancia.Size = new System.Drawing.Size(95, 13);
            this.lblTiempoTolerancia.TabIndex = 3;
            this.lblTiempoTolerancia.Text = "Tiempo Tolerancia";
            // 
            // lblRadioTolerancia
            // 
            this.lblRadioTolerancia.AutoSize = true;
            this.lblRadioTolerancia.Location = new System.Drawing.Point(174, 51);
            this.lblRadioTolerancia.Name = "lblRadioTolerancia";
            this.lblRadioTolerancia.Size = new System.Drawing.Size(88, 13);
            this.lblRadioTolerancia.TabIndex = 5;
            this.lblRadioTolerancia.Text = "Radio Tolerancia";
            // 
            // lblLongitud
            // 
            this.lblLongitud.AutoSize = true;
            this.lblLongitud.Location = new System.Drawing.Point(6, 89);
            this.lblLongitud.Name = "lblLongitud";
            this.lblLongitud.Size = new System.Drawing.Size(48, 13);
            this.lblLongitud.TabIndex = 9;
            this.lblLongitud.Text = "Longitud";
            this.lblLongitud.Click += new System.EventHandler(this.label5_Click);
            // 
            // lblLatitud
            // 
            this.lblLatitud.AutoSize = true;
            this.lblLatitud.Location = new System.Drawing.Point(15, 49);
            this.lblLatitud.Name = "lblLatitud";
            this.lblLatitud.Size = new System.Drawing.Size(39, 13);
            this.lblLatitud.TabIndex = 11;
            this.lblLatitud.Text = "Latitud";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(67, 15);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.ReadOnly = true;
            this.txtNombre.Size = new System.Drawing.Size(308, 20);
            this.txtNombre.TabIndex = 12;
            // 
            // txtTiempoTolerancia
            // 
            this.txtTiempoTolerancia.Location = new System.Drawing.Point(275, 84);
            this.txtTiempoTolerancia.Name = "txtTiempoTolerancia";
            this.txtTiempoTolerancia.ReadOnly = true;
            this.txtTiempoTolerancia.Size = new System.Drawing.Size(100, 20);
            this.txtTiempoTolerancia.TabIndex = 14;
            this.txtTiempoTolerancia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTiempoTolerancia_KeyPress);
            // 
            // txtRadioTolerancia
            // 
            this.txtRadioTolerancia.Location = new System.Drawing.Point(275, 49);
            this.txtRadioTolerancia.Name = "txtRadioTolerancia";
            this.txtRadioTolerancia.ReadOnly = true;
            this.txtRadioTolerancia.Size = new System.Drawing.Size(100, 20);
            this.txtRadioTolerancia.TabIndex = 15;
            this.txtRadioTolerancia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRadioTolerancia_KeyPress);
            // 
            // txtRadio
            // 
            this.txtRadio.Location = new System.Drawing.Point(275, 120);
            this.txtRadio.Name = "txtRadio";
            this.txtRadio.ReadOnly = true;
            this.txtRadio.Size = new System.Drawing.Size(100, 20);
            this.txtRadio.TabIndex = 16;
            this.txtRadio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRadio_KeyPress);
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(67, 86);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.ReadOnly = true;
            this.txtLongitud.Size = new System.Drawing.Size(100, 20);
            this.txtLongitud.TabIndex = 17;
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(67, 45);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.ReadOnly = true;
            this.txtLatitud.Size = new System.Drawing.Size(100, 20);
            this.txtLatitud.TabIndex = 18;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(525, 545);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(75, 40);
            this.btnNuevo.TabIndex = 19;
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.UseVisualStyleBackColor = true;
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Location = new System.Drawing.Point(619, 545);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(75, 40);
            this.btnEditar.TabIndex = 20;
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnGrabar
            // 
            this.btnGrabar.Enabled = false;
            this.btnGrabar.Location = new System.Drawing.Point(710, 545);
            this.btnGrabar.Name = "btnGrabar";
            this.btnGrabar.Size = new System.Drawing.Size(75, 40);
            this.btnGrabar.TabIndex = 21;
            this.btnGrabar.Text = "Grabar";
            this.btnGrabar.UseVisualStyleBackColor = true;
            this.btnGrabar.Click += new System.EventHandler(this.btnGrabar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(1005, 545);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(75, 40);
            this.btnSalir.TabIndex = 22;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnBorrar
            // 
            this.btnBorrar.Location = new System.Drawing.Point(908, 545);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(75, 40);
            this.btnBorrar.TabIndex = 24;
            this.btnBorrar.Text = "Borrar";
            this.btnBorrar.UseVisualStyleBackColor = true;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // dgvDispositivos
            // 
            this.dgvDispositivos.AllowUserToAddRows = false;
            this.dgvDispositivos.AllowUserToDeleteRows = false;
            this.dgvDispositivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDispositivos.Location = new System.Drawing.Point(6, 19);
            this.dgvDispositivos.Name = "dgvDispositivos";
            this.dgvDispositivos.ReadOnly = true;
            this.dgvDispositivos.RowHeadersVisible = false;
            this.dgvDispositivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDispositivos.Size = new System.Drawing.Size(658, 191);
            this.dgvDispositivos.TabIndex = 25;
            this.dgvDispositivos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDispositivos_CellContentClick);
            this.dgvDispositivos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDispositivos_CellMouseClick);
            // 
            // rdbtnVerTodosDisp
            // 
            this.rdbtnVerTodosDisp.AutoSize = true;
            this.rdbtnVerTodosDisp.Enabled = false;
            this.rdbtnVerTodosDisp.Location = new System.Drawing.Point(423, 559);
            this.rdbtnVerTodosDisp.Name = "rdbtnVerTodosDisp";
            this.rdbtnVerTodosDisp.Size = new System.Drawing.Size(74, 17);
            this.rdbtnVerTodosDisp.TabIndex = 28;
            this.rdbtnVerTodosDisp.TabStop = true;
            this.rdbtnVerTodosDisp.Text = "Ver Todos";
            this.rdbtnVerTodosDisp.UseVisualStyleBackColor = true;
            this.rdbtnVerTodosDisp.Visible = false;
            this.rdbtnVerTodosDisp.CheckedChanged += new System.EventHandler(this.rdbtnVerTodosDisp_CheckedChanged);
            // 
            // rdbtnDispRelacionados
            // 
            this.rdbtnDispRelacionados.AutoSize = true;
            this.rdbtnDispRelacionados.Enabled = false;
            this.rdbtnDispRelacionados.Location = new System.Drawing.Point(195, 545);
            this.rdbtnDispRelacionados.Name = "rdbtnDispRelacionados";
            this.rdbtnDispRelacionados.Size = new System.Drawing.Size(109, 17);
            this.rdbtnDispRelacionados.TabIndex = 29;
            this.rdbtnDispRelacionados.TabStop = true;
            this.rdbtnDispRelacionados.Text = "Ver Relacionados";
            this.rdbtnDispRelacionados.UseVisualStyleBackColor = true;
            this.rdbtnDispRelacionados.Visible = false;
            this.rdbtnDispRelacionados.CheckedChanged += new System.EventHandler(this.rdbtnDispRelacionados_CheckedChanged);
            // 
            // btnAsignarRelDispZonas
            // 
            this.btnAsignarRelDispZonas.Enabled = false;
            this.btnAsignarRelDispZonas.Location = new System.Drawing.Point(-1, 545);
            this.btnAsignarRelDispZonas.Name = "btnAsignarRelDispZonas";
            this.btnAsignarRelDispZonas.Size = new System.Drawing.Size(75, 44);
            this.btnAsignarRelDispZonas.TabIndex = 30;
            this.btnAsignarRelDispZonas.Text = "Asignar zonas";
            this.btnAsignarRelDispZonas.UseVisualStyleBackColor = true;
            this.btnAsignarRelDispZonas.Visible = false;
            this.btnAsignarRelDispZonas.Click += new System.EventHandler(this.btnAsignarRelDispZonas_Click);
            // 
            // btnBorrarRelDispZonas
            // 
            this.btnBorrarRelDispZonas.Enabled = false;
            this.btnBorrarRelDispZonas.Location = new System.Drawing.Point(80, 542);
            this.btnBorrarRelDispZonas.Name = "btnBorrarRelDispZonas";
            this.btnBorrarRelDispZonas.Size = new System.Drawing.Size(75, 46);
            this.btnBorrarRelDispZonas.TabIndex = 31;
            this.btnBorrarRelDispZonas.Text = "Borrar zonas";
            this.btnBorrarRelDispZonas.UseVisualStyleBackColor = true;
            this.btnBorrarRelDispZonas.Visible = false;
            this.btnBorrarRelDispZonas.Click += new System.EventHandler(this.btnBorrarRelDispZonas_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Enabled = false;
            this.btnCancelar.Location = new System.Drawing.Point(805, 545);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 40);
            this.btnCancelar.TabIndex = 34;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtIdZonaTrabajo
            // 
            this.txtIdZonaTrabajo.Location = new System.Drawing.Point(80, 120);
            this.txtIdZonaTrabajo.Name = "txtIdZonaTrabajo";
            this.txtIdZonaTrabajo.ReadOnly = true;
            this.txtIdZonaTrabajo.Size = new System.Drawing.Size(82, 20);
            this.txtIdZonaTrabajo.TabIndex = 35;
            this.txtIdZonaTrabajo.Text = "idZonaTrabajo";
            this.txtIdZonaTrabajo.Visible = false;
            // 
            // rdbtnZonasRelacionados
            // 
            this.rdbtnZonasRelacionados.AutoSize = true;
            this.rdbtnZonasRelacionados.Enabled = false;
            this.rdbtnZonasRelacionados.Location = new System.Drawing.Point(195, 568);
            this.rdbtnZonasRelacionados.Name = "rdbtnZonasRelacionados";
            this.rdbtnZonasRelacionados.Size = new System.Drawing.Size(109, 17);
            this.rdbtnZonasRelacionados.TabIndex = 37;
            this.rdbtnZonasRelacionados.TabStop = true;
            this.rdbtnZonasRelacionados.Text = "Ver Relacionados";
            this.rdbtnZonasRelacionados.UseVisualStyleBackColor = true;
            this.rdbtnZonasRelacionados.Visible = false;
            this.rdbtnZonasRelacionados.CheckedChanged += new System.EventHandler(this.rdbtnZonasRelacionados_CheckedChanged);
            // 
            // rdbtnVerTodasZonas
            // 
            this.rdbtnVerTodasZonas.AutoSize = true;
            this.rdbtnVerTodasZonas.Enabled = false;
            this.rdbtnVerTodasZonas.Location = new System.Drawing.Point(310, 568);
            this.rdbtnVerTodasZonas.Name = "rdbtnVerTodasZonas";
            this.rdbtnVerTodasZonas.Size = new System.Drawing.Size(74, 17);
            this.rdbtnVerTodasZonas.TabIndex = 36;
            this.rdbtnVerTodasZonas.TabStop = true;
            this.rdbtnVerTodasZonas.Text = "Ver Todos";
            this.rdbtnVerTodasZonas.UseVisualStyleBackColor = true;
            this.rdbtnVerTodasZonas.Visible = false;
            this.rdbtnVerTodasZonas.CheckedChanged += new System.EventHandler(this.rdbtnVerTodasZonas_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDispositivos);
            this.groupBox2.Location = new System.Drawing.Point(410, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 220);
            this.groupBox2.TabIndex = 39;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DISPOSITIVOS MOBILES ASOCIADOS";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // lblRadio
            // 
            this.lblRadio.AutoSize = true;
            this.lblRadio.Location = new System.Drawing.Point(227, 127);
            this.lblRadio.Name = "lblRadio";
            this.lblRadio.Size = new System.Drawing.Size(35, 13);
            this.lblRadio.TabIndex = 7;
            this.lblRadio.Text = "Radio";
            this.lblRadio.Click += new System.EventHandler(this.lblRadio_Click);
            // 
            // dgvZonas
            // 
            this.dgvZonas.AllowUserToAddRows = false;
            this.dgvZonas.AllowUserToDeleteRows = false;
            this.dgvZonas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvZonas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZonas.Location = new System.Drawing.Point(6, 19);
            this.dgvZonas.Name = "dgvZonas";
            this.dgvZonas.ReadOnly = true;
            this.dgvZonas.RowHeadersVisible = false;
            this.dgvZonas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZonas.Size = new System.Drawing.Size(1045, 259);
            this.dgvZonas.TabIndex = 23;
            this.dgvZonas.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvZonas_CellMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvZonas);
            this.groupBox1.Location = new System.Drawing.Point(23, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1057, 292);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ZONAS DE TRABAJO";
            // 
            // frmZonasTrabajo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 597);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblRadio);
            this.Controls.Add(this.txtRadio);
            this.Controls.Add(this.rdbtnDispRelacionados);
            this.Controls.Add(this.rdbtnVerTodosDisp);
            this.Controls.Add(this.rdbtnVerTodasZonas);
            this.Controls.Add(this.rdbtnZonasRelacionados);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtIdZonaTrabajo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnBorrarRelDispZonas);
            this.Controls.Add(this.btnAsignarRelDispZonas);
            this.Controls.Add(this.btnBorrar);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGrabar);
            this.Controls.Add(this.btnEditar);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.txtLatitud);
            this.Controls.Add(this.txtLongitud);
            this.Controls.Add(this.txtRadioTolerancia);
            this.Controls.Add(this.txtTiempoTolerancia);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.lblLatitud);
            this.Controls.Add(this.lblLongitud);
            this.Controls.Add(this.lblRadioTolerancia);
            this.Controls.Add(this.lblTiempoTolerancia);
            this.Controls.Add(this.lblNombre);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZonasTrabajo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmZonasTrabajo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmZonasTrabajo_FormClosed);
            this.Load += new System.EventHandler(this.frmZonasTrabajo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispositivos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZonas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblTiempoTolerancia;
        private System.Windows.Forms.Label lblRadioTolerancia;
        private System.Windows.Forms.Label lblLongitud;
        private System.Windows.Forms.Label lblLatitud;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.TextBox txtTiempoTolerancia;
        private System.Windows.Forms.TextBox txtRadioTolerancia;
        private System.Windows.Forms.TextBox txtRadio;
        private System.Windows.Forms.TextBox txtLongitud;
        private System.Windows.Forms.TextBox txtLatitud;
        private System.Windows.Forms.Button btnNuevo;
        private System.Windows.Forms.Button btnEditar;
        private System.Windows.Forms.Button btnGrabar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnBorrar;
        private System.Windows.Forms.DataGridView dgvDispositivos;
        private System.Windows.Forms.RadioButton rdbtnVerTodosDisp;
        private System.Windows.Forms.RadioButton rdbtnDispRelacionados;
        private System.Windows.Forms.Button btnAsignarRelDispZonas;
        private System.Windows.Forms.Button btnBorrarRelDispZonas;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.TextBox txtIdZonaTrabajo;
        private System.Windows.Forms.RadioButton rdbtnZonasRelacionados;
        private System.Windows.Forms.RadioButton rdbtnVerTodasZonas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRadio;
        private System.Windows.Forms.DataGridView dgvZonas;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
