/*
 * Shows and saves the server's settings. On Load, the database folder and file name come from
 * cConfigurationManager, and the first general-parameters row comes from cManejoParametrosGrales.
 * Each "S" flag maps to combo index 0 ("SI") and any other value to index 1 ("NO"). Grabar writes
 * the database location only if that file exists, then re-reads the parameter table to choose
 * between updating the existing row and adding a new one. Closing the form re-enables the owner's
 * btnParametrosGenerales, so the form must be shown with an Owner. Two further buttons create a
 * seed and load a licence through cManejoSeguridadApp.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
  using System.Data.OleDb;
  using System.IO;
  using Servidor.cDAOAccess;
  using Entidades;
  using Servidor.ManejoServidor;
  using Negocio.Funciones;
  
namespace Servidor
{
    public partial class frmConfiguraciones : Form
    {
        public frmConfiguraciones()
        {
            InitializeComponent();
        }
        //
        // -- Funciones --
        //
        #region "Funciones"
        private void frmConfiguraciones_Load(object sender, EventArgs e)
        {

            var c = new cConfigurationManager();
            string directorio = "";
            string archivo = "";
            // Both strings are filled through ref, so the empty values are kept only if
            // LeerConfiguracion leaves them untouched.
            c.LeerConfiguracion(ref directorio,ref archivo );
            txtDirectorioBaseServidor.Text = directorio;
            txtNombreArchivoBaseServidor.Text = archivo;

            cManejoParametrosGrales mParamGrales = new cManejoParametrosGrales();
            DataTable dtParamGrales = new DataTable("parmsGral");
            // The table built on the line above is discarded and replaced by whatever getAll
            // returns.
            dtParamGrales = mParamGrales.getAll();
            if (dtParamGrales.Rows.Count == 0) // sin parametros se muestra una fila vacia; Grabar la agrega
                dtParamGrales.Rows.Add(dtParamGrales.NewRow());

            // On the added blank row every column is DBNull. Convert.ToString turns that into "",
            // so each flag falls to NO and each text box starts empty.
            if (Convert.ToString(dtParamGrales.Rows[0]["FEZ"]) == "S")
                cmbFEZ.SelectedIndex = 0;
            else
                cmbFEZ.SelectedIndex = 1;

            if (Convert.ToString(dtParamGrales.Rows[0]["FSZ"]) == "S")
                cmbFSZ.SelectedIndex = 0;
            else
                cmbFSZ.SelectedIndex = 1;

            if (Convert.ToString(dtParamGrales.Rows[0]["FM"]) == "S")
                cmbFM.SelectedIndex = 0;
            else
                cmbFM.SelectedIndex = 1;

            // The checkbox is hidden in the designer, but its stored value is still loaded here
            // and written back by Grabar.
            if (Convert.ToString(dtParamGrales.Rows[0]["opcionSobrescribirArchivo"]) == "S")
                chkbSobrescribirArchivo.Checked = true;
            else
                chkbSobrescribirArchivo.Checked = false;

          if (Convert.ToString(dtParamGrales.Rows[0]["FHT"]) == "S")
            cmbFHT.SelectedIndex = 0;
          else
            cmbFHT.SelectedIndex = 1;

            txtRadioTolerancia.Text = Convert.ToString(dtParamGrales.Rows[0]["radioTolerancia"]);
            txtRadioZona.Text = Convert.ToString(dtParamGrales.Rows[0]["radioZona"]);
            txtNombreArchivoFichadas.Text = Convert.ToString(dtParamGrales.Rows[0]["NombreArchivoFichadas"]);
            txtDirectorioFichadas.Text = Convert.ToString(dtParamGrales.Rows[0]["DirectorioArchivoFichadas"]);
            txtPuertoTCP.Text = Convert.ToString(dtParamGrales.Rows[0]["puertoTCP"]);
            txtMascaraArchivo.Text = Convert.ToString(dtParamGrales.Rows[0]["opcionMascaraNombreArchivo"]);

        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            // When Salir is used, salir runs here and again from FormClosed. Setting Enabled to
            // true twice has no further effect.
            salir();
            this.Close();

        }
        private void salir()
        {
            // Owner is only set when the form is shown with an owner. The indexer also needs a
            // control named btnParametrosGenerales directly in the owner's Controls, not nested
            // inside a container.
            Form _parent = this.Owner;
           _parent.Controls["btnParametrosGenerales"].Enabled = true;
        }
        #endregion

       #region "Eventos"

        #endregion
     
        private void frmConfiguraciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            salir();
        }

        private void btnBuscarDirectorioBase_Click(object sender, EventArgs e)
        {
            OpenFileDialog buscarDirectorioServidor = new OpenFileDialog();
            buscarDirectorioServidor.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            buscarDirectorioServidor.Multiselect = false;
            buscarDirectorioServidor.Title = "Seleccione la base de datos del Servidor Mobile...";
            if (buscarDirectorioServidor.ShowDialog() == DialogResult.OK)
            {
                // The folder is FileName with SafeFileName cut off the end, so it keeps its
                // trailing separator. For example, C:\Datos\base.mdb gives C:\Datos\ and base.mdb.
                txtDirectorioBaseServidor.Text = buscarDirectorioServidor.FileName.Substring(0, buscarDirectorioServidor.FileName.Length - buscarDirectorioServidor.SafeFileName.Length);
                txtNombreArchivoBaseServidor.Text = buscarDirectorioServidor.SafeFileName;
            }
        }

        private void btnBuscarDirectorioFichadas_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog buscarDirectorioFichadas = new FolderBrowserDialog();
            buscarDirectorioFichadas.RootFolder = Environment.SpecialFolder.MyComputer;
            buscarDirectorioFichadas.ShowNewFolderButton = false;
            buscarDirectorioFichadas.Description = "Selecciona el Destino de las fichadas...";
            if (buscarDirectorioFichadas.ShowDialog() == DialogResult.OK)
            {
                txtDirectorioFichadas.Text = buscarDirectorioFichadas.SelectedPath;
            }


        }

        private void btnGrabar_Click(object sender, EventArgs e)
        {
            
            var c = new cConfigurationManager();
            // A missing file only shows a message. The general parameters below are still saved
            // either way.
            if (File.Exists(txtDirectorioBaseServidor.Text + "\\" +txtNombreArchivoBaseServidor.Text))
                c.ModificarConfiguracion(txtDirectorioBaseServidor.Text, txtNombreArchivoBaseServidor.Text);
            else
               MessageBox.Show("No se encuentra la ruta especificada " + txtDirectorioBaseServidor.Text + txtNombreArchivoBaseServidor.Text);
            cManejoParametrosGrales mParamGrales = new cManejoParametrosGrales();
            cParametrosGenerales parmsGral = new cParametrosGenerales();
            parmsGral.NombreArchivoFichadas = txtNombreArchivoFichadas.Text;
            if (chkbSobrescribirArchivo.Checked)
            {
                parmsGral.OpcionSobrescribirArchivo = "S";
            }
            else
                parmsGral.OpcionSobrescribirArchivo = "N";
            parmsGral.DirectorioArchivoFichadas = txtDirectorioFichadas.Text;
            parmsGral.PuertoTCP = txtPuertoTCP.Text;
            parmsGral.OpcionMascaraNombreArchivo = txtMascaraArchivo.Text;
            parmsGral.RadioTolerancia = txtRadioTolerancia.Text;
            parmsGral.RadioZona = txtRadioZona.Text;
            // The combos store their displayed item text, so the saved values are the strings in
            // the Items lists.
            parmsGral.FEZ = cmbFEZ.SelectedItem.ToString();
            parmsGral.FM = cmbFM.SelectedItem.ToString();
            parmsGral.FSZ = cmbFSZ.SelectedItem.ToString();
            parmsGral.FHT = cmbFHT.SelectedItem.ToString();

            DataTable dtParamGrales = new DataTable("parmsGral");
            // The table is read again at save time, so a row added since Load is updated rather
            // than duplicated.
            dtParamGrales = mParamGrales.getAll();
            if (dtParamGrales.Rows.Count > 0)
            {
                // The existing row's id is copied so that Modificar targets that row. With no rows
                // at all, Agregar creates the first one instead.
                parmsGral.IdParametrosGenerales = Convert.ToInt32(dtParamGrales.Rows[0]["IdParametrosGenerales"]);
                mParamGrales.Modificar(parmsGral);
            }
            else
                mParamGrales.Agregar(parmsGral);
        }

        private void txtDirectorioBaseServidor_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblFSZ_Click(object sender, EventArgs e)
        {

        }

        private void txtRadioTolerancia_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0–9, so '.' and '-'
            // are rejected and only whole non-negative numbers can be typed.
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }
        //Validación Ingreso Solo Numeros
        private void txtRadioZona_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as txtRadioTolerancia: numeric and control characters are allowed, and
            // everything else is swallowed by setting Handled.
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;

        }
        //Validación Ingreso Solo Numeros
        private void txtPuertoTCP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The port is limited to digits the same way, but nothing here checks its numeric
            // range.
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void btnGenerarSemilla_Click(object sender, EventArgs e)
        {
            cManejoSeguridadApp mSeguridad = new cManejoSeguridadApp(); 
          
            cDatosActivacion activacion;
            int result = 0;
            // The activation data holds only empty strings, zero and the current time.
            // Convert.ToDateTime returns the DateTime it is given unchanged.
            activacion  = new cDatosActivacion ("","", 0,"","",Convert.ToDateTime ( DateTime.Now ));
            result = mSeguridad.generarSemilla(activacion);
            // generarSemilla reports success with 0, and any other value is shown as an error in
            // the status label.
            if (result == 0 )

                lblEstadoProcesos.Text = "Se genero la semilla Correctamente";
            else
                lblEstadoProcesos.Text = "Error Generando Archivo Semilla";
        }

        private void btnActivarLicencia_Click(object sender, EventArgs e)
        {
            cManejoSeguridadApp mSeguridad= new cManejoSeguridadApp ();
            cDatosActivacion datosActivacion = new cDatosActivacion ();
            try
            {
                // This button is hidden by the designer, so the handler only runs if it is made
                // visible. The path joins cConst.directorioTrabajo and cConst.archivoDat with a
                // backslash.
                datosActivacion = mSeguridad.cargarLicencia(cConst.directorioTrabajo + "\\" + cConst.archivoDat);
            }
            catch (Exception)
            {
                // Any exception from cargarLicencia is caught and shown as an empty message box.
                MessageBox.Show("");
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

       
       
       
    }
}
