namespace Servidor
{
    partial class frmConfiguraciones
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRadioTolerancia = new System.Windows.Forms.Label();
            this.txtRadioTolerancia = new System.Windows.Forms.TextBox();
            this.txtRadioZona = new System.Windows.Forms.TextBox();
            this.lblRadioZona = new System.Windows.Forms.Label();
            this.txtDirectorioFichadas = new System.Windows.Forms.TextBox();
            this.lblDirectorioFichadas = new System.Windows.Forms.Label();
            this.txtNombreArchivoFichadas = new System.Windows.Forms.TextBox();
            this.lblNombreArchivoFichadas = new System.Windows.Forms.Label();
            this.txtMascaraArchivo = new System.Windows.Forms.TextBox();
            this.lblOpcionMascaraNombreArchivo = new System.Windows.Forms.Label();
            this.txtPuertoTCP = new System.Windows.Forms.TextBox();
            this.lblPuertoTCP = new System.Windows.Forms.Label();
            this.chkbSobrescribirArchivo = new System.Windows.Forms.CheckBox();
            this.cmbFEZ = new System.Windows.Forms.ComboBox();
            this.lblFEZ = new System.Windows.Forms.Label();
            this.lblFSZ = new System.Windows.Forms.Label();
            this.cmbFSZ = new System.Windows.Forms.ComboBox();
            this.lblFM = new System.Windows.Forms.Label();
            this.cmbFM = new System.Windows.Forms.ComboBox();
            this.btnBuscarDirectorioFichadas = new System.Windows.Forms.Button();
            this.btnGrabar = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFHT = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDirectorioBaseServidor = new System.Windows.Forms.TextBox();
            this.btnBuscarDirectorioBase = new System.Windows.Forms.Button();
            this.lblDirectorioBaseAccess = new System.Windows.Forms.Label();
            this.lblNombreArchivoAccess = new System.Windows.Forms.Label();
            this.txtNombreArchivoBaseServidor = new System.Windows.Forms.TextBox();
            this.btnGenerarSemilla = new System.Windows.Forms.Button();
            this.lblEstadoProcesos = new System.Windows.Forms.Label();
            this.btnActivarLicencia = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRadioTolerancia
            // 
            this.lblRadioTolerancia.AutoSize = true;
            this.lblRadioTolerancia.Location = new System.Drawing.Point(8, 60);
            this.lblRadioTolerancia.Name = "lblRadioTolerancia";
            this.lblRadioTolerancia.Size = new System.Drawing.Size(88, 13);
            this.lblRadioTolerancia.TabIndex = 0;
            this.lblRadioTolerancia.Text = "Radio Tolerancia";
            // 
            // txtRadioTolerancia
            // 
            this.txtRadioTolerancia.Location = new System.Drawing.Point(102, 57);
            this.txtRadioTolerancia.Name = "txtRadioTolerancia";
            this.txtRadioTolerancia.Size = new System.Drawing.Size(100, 20);
            this.txtRadioTolerancia.TabIndex = 1;
            this.txtRadioTolerancia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRadioTolerancia_KeyPress);
            // 
            // txtRadioZona
            // 
            this.txtRadioZona.Location = new System.Drawing.Point(102, 89);
            this.txtRadioZona.Name = "txtRadioZona";
            this.txtRadioZona.Size = new System.Drawing.Size(100, 20);
            this.txtRadioZona.TabIndex = 3;
            this.txtRadioZona.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRadioZona_KeyPress);
            // 
            // lblRadioZona
            // 
            this.lblRadioZona.AutoSize = true;
            this.lblRadioZona.Location = new System.Drawing.Point(33, 94);
            this.lblRadioZona.Name = "lblRadioZona";
            this.lblRadioZona.Size = new System.Drawing.Size(63, 13);
            this.lblRadioZona.TabIndex = 2;
            this.lblRadioZona.Text = "Radio Zona";
            // 
            // txtDirectorioFichadas
            // 
            this.txtDirectorioFichadas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDirectorioFichadas.Location = new System.Drawing.Point(102, 19);
            this.txtDirectorioFichadas.Name = "txtDirectorioFichadas";
            this.txtDirectorioFichadas.ReadOnly = true;
            this.txtDirectorioFichadas.Size = new System.Drawing.Size(535, 20);
            this.txtDirectorioFichadas.TabIndex = 5;
            // 
            // lblDirectorioFichadas
            // 
            this.lblDirectorioFichadas.Location = new System.Drawing.Point(37, 17);
            this.lblDirectorioFichadas.Name = "lblDirectorioFichadas";
            this.lblDirectorioFichadas.Size = new System.Drawing.Size(59, 36);
            this.lblDirectorioFichadas.TabIndex = 4;
            this.lblDirectorioFichadas.Text = "Directorio Fichadas";
            // 
            // txtNombreArchivoFichadas
            // 
            this.txtNombreArchivoFichadas.Location = new System.Drawing.Point(415, 56);
            this.txtNombreArchivoFichadas.Name = "txtNombreArchivoFichadas";
            this.txtNombreArchivoFichadas.Size = new System.Drawing.Size(171, 20);
            this.txtNombreArchivoFichadas.TabIndex = 7;
            // 
            // lblNombreArchivoFichadas
            // 
            this.lblNombreArchivoFichadas.AutoSize = true;
            this.lblNombreArchivoFichadas.Location = new System.Drawing.Point(272, 56);
            this.lblNombreArchivoFichadas.Name = "lblNombreArchivoFichadas";
            this.lblNombreArchivoFichadas.Size = new System.Drawing.Size(129, 13);
            this.lblNombreArchivoFichadas.TabIndex = 6;
            this.lblNombreArchivoFichadas.Text = "Nombre Archivo Fichadas";
            // 
            // txtMascaraArchivo
            // 
            this.txtMascaraArchivo.Location = new System.Drawing.Point(415, 84);
            this.txtMascaraArchivo.Name = "txtMascaraArchivo";
            this.txtMascaraArchivo.Size = new System.Drawing.Size(171, 20);
            this.txtMascaraArchivo.TabIndex = 9;
            // 
            // lblOpcionMascaraNombreArchivo
            // 
            this.lblOpcionMascaraNombreArchivo.AutoSize = true;
            this.lblOpcionMascaraNombreArchivo.Location = new System.Drawing.Point(314, 89);
            this.lblOpcionMascaraNombreArchivo.Name = "lblOpcionMascaraNombreArchivo";
            this.lblOpcionMascaraNombreArchivo.Size = new System.Drawing.Size(87, 13);
            this.lblOpcionMascaraNombreArchivo.TabIndex = 8;
            this.lblOpcionMascaraNombreArchivo.Text = "Mascara Archivo";
            // 
            // txtPuertoTCP
            // 
            this.txtPuertoTCP.Location = new System.Drawing.Point(102, 125);
            this.txtPuertoTCP.Name = "txtPuertoTCP";
            this.txtPuertoTCP.Size = new System.Drawing.Size(55, 20);
            this.txtPuertoTCP.TabIndex = 11;
            this.txtPuertoTCP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuertoTCP_KeyPress);
            // 
            // lblPuertoTCP
            // 
            this.lblPuertoTCP.AutoSize = true;
            this.lblPuertoTCP.Location = new System.Drawing.Point(34, 130);
            this.lblPuertoTCP.Name = "lblPuertoTCP";
            this.lblPuertoTCP.Size = new System.Drawing.Size(62, 13);
            this.lblPuertoTCP.TabIndex = 10;
            this.lblPuertoTCP.Text = "Puerto TCP";
            // 
            // chkbSobrescribirArchivo
            // 
            this.chkbSobrescribirArchivo.AutoSize = true;
            this.chkbSobrescribirArchivo.ForeColor = System.Drawing.Color.Red;
            this.chkbSobrescribirArchivo.Location = new System.Drawing.Point(415, 126);
            this.chkbSobrescribirArchivo.Name = "chkbSobrescribirArchivo";
            this.chkbSobrescribirArchivo.Size = new System.Drawing.Size(120, 17);
            this.chkbSobrescribirArchivo.TabIndex = 12;
            this.chkbSobrescribirArchivo.Text = "Sobrescribir Archivo";
            this.chkbSobrescribirArchivo.UseVisualStyleBackColor = true;
            this.chkbSobrescribirArchivo.Visible = false;
            // 
            // cmbFEZ
            // 
            this.cmbFEZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFEZ.FormattingEnabled = true;
            this.cmbFEZ.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cmbFEZ.Location = new System.Drawing.Point(102, 164);
            this.cmbFEZ.Name = "cmbFEZ";
            this.cmbFEZ.Size = new System.Drawing.Size(40, 21);
            this.cmbFEZ.TabIndex = 13;
            // 
            // lblFEZ
            // 
            this.lblFEZ.Location = new System.Drawing.Point(21, 161);
            this.lblFEZ.Name = "lblFEZ";
            this.lblFEZ.Size = new System.Drawing.Size(75, 26);
            this.lblFEZ.TabIndex = 14;
            this.lblFEZ.Text = "Ficha Entrada Zona";
            // 
            // lblFSZ
            // 
            this.lblFSZ.Location = new System.Drawing.Point(21, 203);
            this.lblFSZ.Name = "lblFSZ";
            this.lblFSZ.Size = new System.Drawing.Size(75, 26);
            this.lblFSZ.TabIndex = 16;
            this.lblFSZ.Text = "Ficha Salida Zona";
            this.lblFSZ.Click += new System.EventHandler(this.lblFSZ_Click);
            // 
            // cmbFSZ
            // 
            this.cmbFSZ.FormattingEnabled = true;
            this.cmbFSZ.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cmbFSZ.Location = new System.Drawing.Point(102, 203);
            this.cmbFSZ.Name = "cmbFSZ";
            this.cmbFSZ.Size = new System.Drawing.Size(40, 21);
            this.cmbFSZ.TabIndex = 15;
            // 
            // lblFM
            // 
            this.lblFM.Location = new System.Drawing.Point(13, 241);
            this.lblFM.Name = "lblFM";
            this.lblFM.Size = new System.Drawing.Size(83, 13);
            this.lblFM.TabIndex = 18;
            this.lblFM.Text = "Fichada Manual";
            // 
            // cmbFM
            // 
            this.cmbFM.FormattingEnabled = true;
            this.cmbFM.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cmbFM.Location = new System.Drawing.Point(102, 239);
            this.cmbFM.Name = "cmbFM";
            this.cmbFM.Size = new System.Drawing.Size(40, 21);
            this.cmbFM.TabIndex = 17;
            // 
            // btnBuscarDirectorioFichadas
            // 
            this.btnBuscarDirectorioFichadas.Location = new System.Drawing.Point(656, 17);
            this.btnBuscarDirectorioFichadas.Name = "btnBuscarDirectorioFichadas";
            this.btnBuscarDirectorioFichadas.Size = new System.Drawing.Size(41, 23);
            this.btnBuscarDirectorioFichadas.TabIndex = 19;
            this.btnBuscarDirectorioFichadas.Text = ". . .";
            this.btnBuscarDirectorioFichadas.UseVisualStyleBackColor = true;
            this.btnBuscarDirectorioFichadas.Click += new System.EventHandler(this.btnBuscarDirectorioFichadas_Click);
            // 
            // btnGrabar
            // 
            this.btnGrabar.Location = new System.Drawing.Point(568, 389);
            this.btnGrabar.Name = "btnGrabar";
            this.btnGrabar.Size = new System.Drawing.Size(75, 38);
            this.btnGrabar.TabIndex = 20;
            this.btnGrabar.Text = "Grabar";
            this.btnGrabar.UseVisualStyleBackColor = true;
            this.btnGrabar.Click += new System.EventHandler(this.btnGrabar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(655, 389);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(75, 38);
            this.btnSalir.TabIndex = 21;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbFHT);
            this.groupBox1.Controls.Add(this.txtDirectorioFichadas);
            this.groupBox1.Controls.Add(this.lblRadioTolerancia);
            this.groupBox1.Controls.Add(this.btnBuscarDirectorioFichadas);
            this.groupBox1.Controls.Add(this.txtRadioTolerancia);
            this.groupBox1.Controls.Add(this.lblFM);
            this.groupBox1.Controls.Add(this.lblRadioZona);
            this.groupBox1.Controls.Add(this.cmbFM);
            this.groupBox1.Controls.Add(this.txtRadioZona);
            this.groupBox1.Controls.Add(this.lblFSZ);
            this.groupBox1.Controls.Add(this.lblDirectorioFichadas);
            this.groupBox1.Controls.Add(this.cmbFSZ);
            this.groupBox1.Controls.Add(this.lblNombreArchivoFichadas);
            this.groupBox1.Controls.Add(this.lblFEZ);
            this.groupBox1.Controls.Add(this.txtNombreArchivoFichadas);
            this.groupBox1.Controls.Add(this.cmbFEZ);
            this.groupBox1.Controls.Add(this.lblOpcionMascaraNombreArchivo);
            this.groupBox1.Controls.Add(this.chkbSobrescribirArchivo);
            this.groupBox1.Controls.Add(this.txtMascaraArchivo);
            this.groupBox1.Controls.Add(this.txtPuertoTCP);
            this.groupBox1.Controls.Add(this.lblPuertoTCP);
            this.groupBox1.Location = new System.Drawing.Point(12, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(720, 268);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametros Generales";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(174, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 26);
            this.label1.TabIndex = 21;
            this.label1.Text = "Ficha Horario Teorico";
            // 
            // cmbFHT
            // 
            this.cmbFHT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFHT.FormattingEnabled = true;
            this.cmbFHT.Items.AddRange(new object[] {
            "SI",
            "NO"});
            this.cmbFHT.Location = new System.Drawing.Point(298, 239);
            this.cmbFHT.Name = "cmbFHT";
            this.cmbFHT.Size = new System.Drawing.Size(40, 21);
            this.cmbFHT.TabIndex = 20;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDirectorioBaseServidor);
            this.groupBox2.Controls.Add(this.btnBuscarDirectorioBase);
            this.groupBox2.Controls.Add(this.lblDirectorioBaseAccess);
            this.groupBox2.Controls.Add(this.lblNombreArchivoAccess);
            this.groupBox2.Controls.Add(this.txtNombreArchivoBaseServidor);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(718, 97);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Base Servidor";
            // 
            // txtDirectorioBaseServidor
            // 
            this.txtDirectorioBaseServidor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDirectorioBaseServidor.Location = new System.Drawing.Point(102, 19);
            this.txtDirectorioBaseServidor.Name = "txtDirectorioBaseServidor";
            this.txtDirectorioBaseServidor.ReadOnly = true;
            this.txtDirectorioBaseServidor.Size = new System.Drawing.Size(535, 20);
            this.txtDirectorioBaseServidor.TabIndex = 21;
            this.txtDirectorioBaseServidor.TextChanged += new System.EventHandler(this.txtDirectorioBaseServidor_TextChanged);
            // 
            // btnBuscarDirectorioBase
            // 
            this.btnBuscarDirectorioBase.Location = new System.Drawing.Point(656, 16);
            this.btnBuscarDirectorioBase.Name = "btnBuscarDirectorioBase";
            this.btnBuscarDirectorioBase.Size = new System.Drawing.Size(41, 23);
            this.btnBuscarDirectorioBase.TabIndex = 24;
            this.btnBuscarDirectorioBase.Text = ". . .";
            this.btnBuscarDirectorioBase.UseVisualStyleBackColor = true;
            this.btnBuscarDirectorioBase.Click += new System.EventHandler(this.btnBuscarDirectorioBase_Click);
            // 
            // lblDirectorioBaseAccess
            // 
            this.lblDirectorioBaseAccess.AutoSize = true;
            this.lblDirectorioBaseAccess.Location = new System.Drawing.Point(7, 22);
            this.lblDirectorioBaseAccess.Name = "lblDirectorioBaseAccess";
            this.lblDirectorioBaseAccess.Size = new System.Drawing.Size(79, 13);
            this.lblDirectorioBaseAccess.TabIndex = 20;
            this.lblDirectorioBaseAccess.Text = "Directorio Base";
            // 
            // lblNombreArchivoAccess
            // 
            this.lblNombreArchivoAccess.Location = new System.Drawing.Point(11, 57);
            this.lblNombreArchivoAccess.Name = "lblNombreArchivoAccess";
            this.lblNombreArchivoAccess.Size = new System.Drawing.Size(89, 35);
            this.lblNombreArchivoAccess.TabIndex = 22;
            this.lblNombreArchivoAccess.Text = "Nombre Archivo Access";
            // 
            // txtNombreArchivoBaseServidor
            // 
            this.txtNombreArchivoBaseServidor.Location = new System.Drawing.Point(102, 59);
            this.txtNombreArchivoBaseServidor.Name = "txtNombreArchivoBaseServidor";
            this.txtNombreArchivoBaseServidor.ReadOnly = true;
            this.txtNombreArchivoBaseServidor.Size = new System.Drawing.Size(171, 20);
            this.txtNombreArchivoBaseServidor.TabIndex = 23;
            // 
            // btnGenerarSemilla
            // 
            this.btnGenerarSemilla.Location = new System.Drawing.Point(476, 389);
            this.btnGenerarSemilla.Name = "btnGenerarSemilla";
            this.btnGenerarSemilla.Size = new System.Drawing.Size(75, 38);
            this.btnGenerarSemilla.TabIndex = 24;
            this.btnGenerarSemilla.Text = "Generar Semilla";
            this.btnGenerarSemilla.UseVisualStyleBackColor = true;
            this.btnGenerarSemilla.Click += new System.EventHandler(this.btnGenerarSemilla_Click);
            // 
            // lblEstadoProcesos
            // 
            this.lblEstadoProcesos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEstadoProcesos.Location = new System.Drawing.Point(19, 448);
            this.lblEstadoProcesos.Name = "lblEstadoProcesos";
            this.lblEstadoProcesos.Size = new System.Drawing.Size(711, 23);
            this.lblEstadoProcesos.TabIndex = 25;
            // 
            // btnActivarLicencia
            // 
            this.btnActivarLicencia.Location = new System.Drawing.Point(379, 390);
            this.btnActivarLicencia.Name = "btnActivarLicencia";
            this.btnActivarLicencia.Size = new System.Drawing.Size(75, 38);
            this.btnActivarLicencia.TabIndex = 26;
            this.btnActivarLicencia.Text = "Activar Licencia";
            this.btnActivarLicencia.UseVisualStyleBackColor = true;
            this.btnActivarLicencia.Visible = false;
            this.btnActivarLicencia.Click += new System.EventHandler(this.btnActivarLicencia_Click);
            // 
            // frmConfiguraciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 478);
            this.Controls.Add(this.btnActivarLicencia);
            this.Controls.Add(this.lblEstadoProcesos);
            this.Controls.Add(this.btnGenerarSemilla);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnGrabar);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmConfiguraciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuraciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfiguraciones_FormClosed);
            this.Load += new System.EventHandler(this.frmConfiguraciones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblRadioTolerancia;
        private System.Windows.Forms.TextBox txtRadioTolerancia;
        private System.Windows.Forms.TextBox txtRadioZona;
        private System.Windows.Forms.Label lblRadioZona;
        private System.Windows.Forms.TextBox txtDirectorioFichadas;
        private System.Windows.Forms.Label lblDirectorioFichadas;
        private System.Windows.Forms.TextBox txtNombreArchivoFichadas;
        private System.Windows.Forms.Label lblNombreArchivoFichadas;
        private System.Windows.Forms.TextBox txtMascaraArchivo;
        private System.Windows.Forms.Label lblOpcionMascaraNombreArchivo;
        private System.Windows.Forms.TextBox txtPuertoTCP;
        private System.Windows.Forms.Label lblPuertoTCP;
        private System.Windows.Forms.CheckBox chkbSobrescribirArchivo;
        private System.Windows.Forms.ComboBox cmbFEZ;
        private System.Windows.Forms.Label lblFEZ;
        private System.Windows.Forms.Label lblFSZ;
        private System.Windows.Forms.ComboBox cmbFSZ;
        private System.Windows.Forms.Label lblFM;
        private System.Windows.Forms.ComboBox cmbFM;
        private System.Windows.Forms.Button btnBuscarDirectorioFichadas;
        private System.Windows.Forms.Button btnGrabar;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtDirectorioBaseServidor;
        private System.Windows.Forms.Button btnBuscarDirectorioBase;
        private System.Windows.Forms.Label lblDirectorioBaseAccess;
        private System.Windows.Forms.Label lblNombreArchivoAccess;
        private System.Windows.Forms.TextBox txtNombreArchivoBaseServidor;
        private System.Windows.Forms.Button btnGenerarSemilla;
        private System.Windows.Forms.Label lblEstadoProcesos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFHT;
        private System.Windows.Forms.Button btnActivarLicencia;
    }
}
