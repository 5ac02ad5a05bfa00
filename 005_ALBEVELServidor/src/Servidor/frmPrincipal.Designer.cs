namespace Servidor
{
    partial class frmPrincipal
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
            this.btnParametrosGenerales = new System.Windows.Forms.Button();
            this.btnCargarZonas = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnParametrosGenerales
            // 
            this.btnParametrosGenerales.Location = new System.Drawing.Point(12, 12);
            this.btnParametrosGenerales.Name = "btnParametrosGenerales";
            this.btnParametrosGenerales.Size = new System.Drawing.Size(150, 40);
            this.btnParametrosGenerales.TabIndex = 0;
            this.btnParametrosGenerales.Text = "Configuraciones";
            this.btnParametrosGenerales.UseVisualStyleBackColor = true;
            this.btnParametrosGenerales.Click += new System.EventHandler(this.btnParametrosGenerales_Click);
            // 
            // btnCargarZonas
            // 
            this.btnCargarZonas.Location = new System.Drawing.Point(168, 12);
            this.btnCargarZonas.Name = "btnCargarZonas";
            this.btnCargarZonas.Size = new System.Drawing.Size(150, 40);
            this.btnCargarZonas.TabIndex = 1;
            this.btnCargarZonas.Text = "Zonas de Trabajo";
            this.btnCargarZonas.UseVisualStyleBackColor = true;
            this.btnCargarZonas.Click += new System.EventHandler(this.btnCargarZonas_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 64);
            this.Controls.Add(this.btnCargarZonas);
            this.Controls.Add(this.btnParametrosGenerales);
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALBEVEL - Servidor";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnParametrosGenerales;
        private System.Windows.Forms.Button btnCargarZonas;
    }
}
