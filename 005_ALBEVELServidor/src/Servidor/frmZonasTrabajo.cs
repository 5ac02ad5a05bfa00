/*
 * Maintains work zones and their links to mobile devices in two grids. Loading the form fills the
 * zones grid. Clicking a zone row copies its fields into the text boxes and lists its linked
 * devices. Nuevo and Editar unlock the boxes, and Grabar saves through cManejoZonas, using the
 * hidden txtIdZonaTrabajo to choose between insert and update. Cancelar and a successful Grabar
 * lock them again. The hidden radio buttons and relation buttons switch each grid between "all"
 * and "related" views and add or remove zone–device pairs through cManejoRelZonaDispisitivo.
 * Closing the form re-enables a control on the owner form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Entidades;
using Servidor.ManejoServidor;

namespace Servidor
{
    public partial class frmZonasTrabajo : Form
    {
        public frmZonasTrabajo()
        { InitializeComponent(); }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void lblRadio_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the zones grid is loaded at start. The devices grid stays empty until a zone row is
        /// clicked or a devices radio button changes.
        /// </summary>
        private void frmZonasTrabajo_Load(object sender, EventArgs e)
        {
            cargarZonas();
        }

        /// <summary>
        /// The grid is bound straight to the table returned by getAll, so its column names come
        /// from that query. cargarDispositivosRelacionados later replaces this binding with a table
        /// built by hand.
        /// </summary>
        private void cargarDispositivos()
        {
            cManejoDispositivos manejo = new cManejoDispositivos();
            DataTable dt = new DataTable("Dispositivos");
            dt = manejo.getAll();
            dgvDispositivos.DataSource = dt;
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Close raises FormClosed, so salir runs a second time through frmZonasTrabajo_FormClosed
        /// and sets the same Enabled flag again.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            salir();
           
            Close();
        }
        /// <summary>
        /// Looks up the owner's control by the name "btnCargarZonas" and enables it again. This
        /// needs the form to be shown with an Owner that has a control of that name.
        /// </summary>
        private void salir()
        {
            Form frm = this.Owner;
            frm.Controls["btnCargarZonas"].Enabled = true;
        }
        private void frmZonasTrabajo_FormClosed(object sender, FormClosedEventArgs e)
        {
            salir();
        }

        /// <summary>
        /// Emptying the hidden id marks the record as new. btnGrabar_Click turns an empty id into
        /// -1 and takes the insert branch. Only latitude and longitude are cleared, so the name and
        /// the three tolerance boxes keep the last selected zone's values as starting text.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            txtIdZonaTrabajo.Text = ""; //esta sentencia pone nulo el codigo oculto == nuevo
            dgvZonas.Enabled = false;
            txtNombre.ReadOnly = false;
            txtLatitud.ReadOnly = false;
            txtLongitud.ReadOnly = false;
            txtRadio.ReadOnly = false;
            txtRadioTolerancia.ReadOnly = false;
            txtTiempoTolerancia.ReadOnly = false;

            btnCancelar.Enabled = true;
            btnGrabar.Enabled = true;
            btnEditar.Enabled = false;
            btnBorrar.Enabled = false;

            txtLatitud.Text = "";
            txtLongitud.Text = "";
        }

        /// <summary>
        /// Restores the locked state and reloads every box from the row of the first selected cell.
        /// This discards unsaved typing and puts back the id that Nuevo cleared.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            txtNombre.ReadOnly = true;
            txtLatitud.ReadOnly = true;
            txtLongitud.ReadOnly = true;
            txtRadio.ReadOnly = true;
            txtRadioTolerancia.ReadOnly = true;
            txtTiempoTolerancia.ReadOnly = true;

            btnCancelar.Enabled = false;
            btnGrabar.Enabled = false;
            btnEditar.Enabled = true;
            btnBorrar.Enabled = true;
            btnNuevo.Enabled = true;

            // The cell keys here are column names of the table bound by cargarZonas. They must
            // match that table's columns, or the lookup fails.
            txtIdZonaTrabajo.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["IdZonaTrabajo"].Value.ToString();
            txtNombre.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["Nombre"].Value.ToString();
            txtLatitud.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["Latitud"].Value.ToString();
            txtLongitud.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["Longitud"].Value.ToString();
            txtRadio.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["Radio"].Value.ToString();
            txtRadioTolerancia.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["RadioTolerancia"].Value.ToString();
            txtTiempoTolerancia.Text = dgvZonas.Rows[dgvZonas.SelectedCells[0].RowIndex].Cells["TiempoTolerancia"].Value.ToString();
            dgvZonas.Enabled = true;
            
        }

        /// <summary>
        /// A non-empty hidden id means a grid row has been clicked. Only then are the boxes
        /// unlocked, and the zones grid is disabled so the selection can't change during the edit.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            //quiero editar
            if (txtIdZonaTrabajo.Text.Length > 0)
            {
                activarCeldasEditables();
                btnCancelar.Enabled = true;
                btnGrabar.Enabled = true;
                btnEditar.Enabled = false;
                btnBorrar.Enabled = false;
                btnNuevo.Enabled = false;
                dgvZonas.Enabled = false;
            }
            else
                MessageBox.Show("Seleccione un Dispositovo de la lista...");
        }

        /// <summary>
        /// Refuses deletion while links to devices remain. buscarByIdZona returns one row per
        /// linked device. For example, a zone with 2 linked devices shows the warning and skips the
        /// Yes/No prompt, because result1 is set to No.
        /// </summary>
        private void btnBorrar_Click(object sender, EventArgs e)
        {
            cManejoZonas manejo1 = new cManejoZonas();
            cZonasTrabajo z1 = new cZonasTrabajo();
            z1.IdZonaTrabajo = Convert.ToInt32(txtIdZonaTrabajo.Text);
            int resultado;
            DialogResult result1 = DialogResult.None;
            cManejoRelZonaDispisitivo manejoRel = new cManejoRelZonaDispisitivo();
            DataTable dtRel = new DataTable();
            cRelDispositivosZonas rel1 = new cRelDispositivosZonas();
            rel1.IdZonaTrabajo = Convert.ToInt32(txtIdZonaTrabajo.Text);
            dtRel = manejoRel.buscarByIdZona(rel1);

            // The relation rows must be removed first, through btnBorrarRelDispZonas, before this
            // zone can be deleted.
            if (dtRel.Rows.Count > 0) //si hay cosas mostrar no se borann
            {
                MessageBox.Show("La zona Tiene Dispositivos relacionados... primero elimine las relaciones?");
                result1 = DialogResult.No;

                btnNuevo.Enabled = true;
                btnEditar.Enabled = true;
                btnGrabar.Enabled = false;
                btnBorrar.Enabled = true;
            }
            else
                result1 = MessageBox.Show("Borrar el dispositivo seleccionado?...?", "Borrado", MessageBoxButtons.YesNo);

            if (result1 == DialogResult.Yes)
                resultado = manejo1.Eliminar(z1);

            // Runs whatever the outcome, so the grid is rebuilt even when nothing was deleted.
            cargarZonas();
        }

        
        /// <summary>
        /// Replaces the grid's data source with a fresh table on every call. This also undoes the
        /// filtered table set by cargarZonasRelacionadas.
        /// </summary>
        private void cargarZonas()
        {
            cManejoZonas manejo = new cManejoZonas();
            DataTable dt = new DataTable("zonas");
            dt = manejo.getAll();
            dgvZonas.DataSource = dt;
        }

        /// <summary>
        /// Decides between insert and update from the hidden id. It then checks that no other zone
        /// has the same name before saving.
        /// </summary>
        private void btnGrabar_Click(object sender, EventArgs e)
        {
            cManejoZonas manejo1 = new cManejoZonas();
            cZonasTrabajo z1 = new cZonasTrabajo();

            // For example, an empty id becomes -1, which fails the "> 0" test below and goes to
            // the insert branch.
            if (txtIdZonaTrabajo.Text.Length > 0)
                z1.IdZonaTrabajo = Convert.ToInt32(txtIdZonaTrabajo.Text);
            else
                z1.IdZonaTrabajo = -1;

            // All six fields are passed as strings, exactly as typed. The KeyPress handlers only
            // limit the three radius and time boxes to digit and control characters.
            z1.Latitud = txtLatitud.Text;
            z1.Longitud = txtLongitud.Text;
            z1.Nombre = txtNombre.Text;
            z1.Radio = txtRadio.Text;
            z1.RadioTolerancia = txtRadioTolerancia.Text;
            z1.TiempoTolerancia = txtTiempoTolerancia.Text;

            DataTable dt = new DataTable("zonas");
            bool mostrarMensaje = false;
            if (z1.IdZonaTrabajo > 0) // es una modificacion
            {
                dt = manejo1.buscarByNombre(z1);

                if (dt.Rows.Count > 0)
                {
                    // An update may keep its own name. For example, when editing id 7, a name
                    // match on id 7 saves the change, while a match on id 3 shows the duplicate
                    // message.
                    if (z1.IdZonaTrabajo != Convert.ToInt32(dt.Rows[0]["idZonaTrabajo"]))
                        mostrarMensaje = true;
                    else
                        manejo1.Modificar(z1);
                }
                else
                    manejo1.Modificar(z1);
            } 
            //alta
            else
            {
                // An insert is refused if any zone already has this name.
                dt = manejo1.buscarByNombre(z1);

                if (dt.Rows.Count > 0)
                {
                    mostrarMensaje = true;
                }
                else
                    manejo1.Agregar(z1);
            }

            // When the name is a duplicate, the boxes stay unlocked and Grabar stays enabled, so
            // the user can change the name and try again.
            if (mostrarMensaje)
                MessageBox.Show("Ya Existe la zona con ese nombre..");
            else
            {
                btnBorrar.Enabled = true;
                btnNuevo.Enabled = true;
                btnGrabar.Enabled = false;
                btnEditar.Enabled = true;
                btnCancelar.Enabled = false;
                desactivarCeldasEditables();
                cargarZonas();
                dgvZonas.Enabled = true;
            }
        }

        /// <summary>
        /// Row index -1 is the column header row, so a header click copies nothing. The
        /// related-devices reload still runs for the current selection.
        /// </summary>
        private void dgvZonas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                //pasar los datos desde el datagrig a las cajas de texto //ojo ver que el index del datagrig sea igual al de la base
                txtIdZonaTrabajo.Text = dgvZonas.Rows[e.RowIndex].Cells["IdZonaTrabajo"].Value.ToString();
                txtLatitud.Text = dgvZonas.Rows[e.RowIndex].Cells["Latitud"].Value.ToString();
                txtLongitud.Text = dgvZonas.Rows[e.RowIndex].Cells["Longitud"].Value.ToString();
                txtNombre.Text = dgvZonas.Rows[e.RowIndex].Cells["Nombre"].Value.ToString();
                txtRadio.Text = dgvZonas.Rows[e.RowIndex].Cells["Radio"].Value.ToString();
                txtRadioTolerancia.Text = dgvZonas.Rows[e.RowIndex].Cells["RadioTolerancia"].Value.ToString();
                // The lowercase key "tiempoTolerancia" works here because DataGridView column
                // lookup by name ignores letter case.
                txtTiempoTolerancia.Text = dgvZonas.Rows[e.RowIndex].Cells["tiempoTolerancia"].Value.ToString();
            }

            cargarDispositivosRelacionados();
        }

        /// <summary>
        /// Unlocks exactly the six data boxes. The hidden id box always stays read-only.
        /// </summary>
        private void activarCeldasEditables()
        {
            txtNombre.ReadOnly = false;
            txtLatitud.ReadOnly = false;
            txtLongitud.ReadOnly = false;
            txtRadio.ReadOnly = false;
            txtRadioTolerancia.ReadOnly = false;
            txtTiempoTolerancia.ReadOnly = false;
        }

        private void desactivarCeldasEditables()
        {
            txtNombre.ReadOnly = true;
            txtLatitud.ReadOnly = true;
            txtLongitud.ReadOnly = true;
            txtRadio.ReadOnly = true;
            txtRadioTolerancia.ReadOnly = true;
            txtTiempoTolerancia.ReadOnly = true;
        }

        /// <summary>
        /// Links every selected zone with every selected device. For example, 2 zones and 3 devices
        /// check 6 pairs. buscarRelacion runs before Agregar so that a pair already stored is not
        /// added again. The same rel1 object is reused, and its ids are overwritten on each pass.
        /// </summary>
        private void btnAsignarRelDispZonas_Click(object sender, EventArgs e)
        {
            cManejoRelZonaDispisitivo manejo1 = new cManejoRelZonaDispisitivo();
            cRelDispositivosZonas rel1 = new cRelDispositivosZonas();
            bool existe = false;
            foreach (DataGridViewRow drZona in dgvZonas.SelectedRows) // puede haber + de 1 zona seleccionada
            {
                rel1.IdZonaTrabajo = Convert.ToInt32(drZona.Cells["idZonaTrabajo"].Value);
                foreach (DataGridViewRow drDisp in dgvDispositivos.SelectedRows) // puede haber + de 1 disp seleccionado
                {
                    rel1.IdDispositivoMobil = Convert.ToInt32(drDisp.Cells["idDispositivoMobil"].Value);
                    existe = manejo1.buscarRelacion(rel1);
                    if (!(existe))
                        manejo1.Agregar(rel1);
                }
            }
        }

        /// <summary>
        /// The mirror of the assign handler. Each selected zone–device pair is deleted only if
        /// buscarRelacion finds it. Pairs that were never linked are skipped.
        /// </summary>
        private void btnBorrarRelDispZonas_Click(object sender, EventArgs e)
        {
            cManejoRelZonaDispisitivo manejo1 = new cManejoRelZonaDispisitivo();
            cRelDispositivosZonas rel1 = new cRelDispositivosZonas();
            bool existe = false;
            foreach (DataGridViewRow drZona in dgvZonas.SelectedRows) // puede haber + de 1 zona seleccionada
            {
                rel1.IdZonaTrabajo = Convert.ToInt32(drZona.Cells["idZonaTrabajo"].Value);
                foreach (DataGridViewRow drDisp in dgvDispositivos.SelectedRows) // puede haber + de 1 disp seleccionado
                {
                    rel1.IdDispositivoMobil = Convert.ToInt32(drDisp.Cells["idDispositivoMobil"].Value);
                    existe = manejo1.buscarRelacion(rel1);
                    if (existe)
                        manejo1.Eliminar(rel1);
                }
            }
        }

        /// <summary>
        /// Replaces any related-only device list with the full list from cManejoDispositivos.
        /// </summary>
        private void rdbtnVerTodosDisp_CheckedChanged(object sender, EventArgs e)
        {
            cargarDispositivos();
        }

        /// <summary>
        /// Checking rdbtnVerTodasZonas raises its CheckedChanged event, which reloads all zones.
        /// Only then is the device list filtered by the selected zone rows.
        /// </summary>
        private void rdbtnDispRelacionados_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnVerTodasZonas.Checked = true;
            cargarDispositivosRelacionados();
        }

        /// <summary>
        /// Builds one device table for all selected zone rows. The outer loop runs once per
        /// selected zone. For each relation row it fetches the device by id and adds a row to the
        /// shared dt.
        /// </summary>
        private void cargarDispositivosRelacionados()
        {
            cManejoRelZonaDispisitivo manejoRel = new cManejoRelZonaDispisitivo();
            cRelDispositivosZonas rel1 = new cRelDispositivosZonas();
            cManejoDispositivos manejoDisp = new cManejoDispositivos();
            cDispositivos disp1 = new cDispositivos();
            cDispositivos disp2 = new cDispositivos();
            DataTable dt = new DataTable("dispositivos");
            DataTable dtDispAsociados = new DataTable("dispAsociados");
            // These column names become the grid headers. The keys used below must match them,
            // apart from letter case.
            dt.Columns.Add("IdDispositivoMobil");
            dt.Columns.Add("numeroTelefono");
            dt.Columns.Add("idFichada");
            dt.Columns.Add("HoraEntrada");
            dt.Columns.Add("horaSalida");
            dt.Columns.Add("SoId");
            dt.Columns.Add("SO");
            dt.Columns.Add("VersionSO");
            dt.Columns.Add("marcaDispositivo");
            dt.Columns.Add("modeloDispositivo");
            dt.Columns.Add("ultimaConexion");

            DataRow row;
            // With no zone selected, the loop doesn't run and the device grid keeps whatever it
            // showed before.
            foreach (DataGridViewRow drZona in dgvZonas.SelectedRows)
            {
                rel1.IdZonaTrabajo = Convert.ToInt32(drZona.Cells["idZonaTrabajo"].Value);
                dtDispAsociados = manejoRel.buscarByIdZona(rel1); // preg si existe el disp relacionado, si existe devuelve tabla con cant de filas 
                //es la cant de resultados a mostrar
                if (dtDispAsociados.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDispAsociados.Rows.Count; i++)
                    {
                            disp1.IdDispositivoMobil = Convert.ToInt32(dtDispAsociados.Rows[i]["IdDispositivoMobil"].ToString());
                            disp2 = manejoDisp.BuscarByIdDispositivoMobil(disp1);
                            row = dt.NewRow();
                            row["IdDispositivoMobil"] = disp2.IdDispositivoMobil;
                            row["numeroTelefono"] = disp2.NumeroTelefono.ToString();
                            row["idFichada"] = disp2.IdFichada.ToString();
                            row["HoraEntrada"] = disp2.HoraEntrada.ToString();
                            row["horaSalida"] = disp2.HoraSalida.ToString();
                            row["SOId"] = disp2.SOId.ToString();
                            row["SO"] = disp2.SO.ToString();
                            row["VersionSO"] = disp2.VersionSO.ToString();
                            row["marcaDispositivo"] = disp2.MarcaDispositivo.ToString();
                            row["modeloDispositivo"] = disp2.ModeloDispositivo.ToString();
                            row["ultimaConexion"] = disp2.UltimaConexion.ToString();
                            dt.Rows.Add(row);
                    }
                    // dt builds up across zones, so rebinding after each zone shows all rows
                    // gathered so far.
                    dgvDispositivos.DataSource = dt;
                }
                else if (dt.Rows.Count == 0) // no borra los de otra zona elegida
                    dgvDispositivos.DataSource = null;
            }
        }

        private void rdbtnVerTodasZonas_CheckedChanged(object sender, EventArgs e)
        {
            cargarZonas();
        }
        /// <summary>
        /// Checking rdbtnVerTodosDisp raises its CheckedChanged event, which loads all devices. The
        /// zones grid is then filtered by the selected device rows.
        /// </summary>
        private void rdbtnZonasRelacionados_CheckedChanged(object sender, EventArgs e)
        {
            rdbtnVerTodosDisp.Checked = true;
            cargarZonasRelacionadas();
        }
        /// <summary>
        /// Works like cargarDispositivosRelacionados with the roles swapped. For each selected
        /// device it reads the device's relation rows. Each relation row's zone id is placed in z2,
        /// and the zone object returned by the cManejoZonas lookup fills one row of a shared zones
        /// table.
        /// </summary>
        private void cargarZonasRelacionadas()
        {
            cManejoRelZonaDispisitivo manejoRel = new cManejoRelZonaDispisitivo();
            cRelDispositivosZonas rel1 = new cRelDispositivosZonas();
            cManejoDispositivos manejoDisp = new cManejoDispositivos();
            cDispositivos disp1 = new cDispositivos();
            cDispositivos disp2 = new cDispositivos();
            DataTable dt = new DataTable("zonas");
            DataTable dtDispAsociados = new DataTable("rDispAsociados");
            cManejoZonas manejoZ = new cManejoZonas();
            cZonasTrabajo z1 = new cZonasTrabajo();
            cZonasTrabajo z2 = new cZonasTrabajo();
            // The column names follow those used by the zones grid. This lets
            // dgvZonas_CellMouseClick and btnCancelar_Click still find their cells, since the name
            // lookup ignores letter case.
            dt.Columns.Add("IdZonatrabajo");
            dt.Columns.Add("Nombre");
            dt.Columns.Add("Latitud");
            dt.Columns.Add("Longitud");
            dt.Columns.Add("Radio");
            dt.Columns.Add("RadioTolerancia");
            dt.Columns.Add("TiempoTolerancia");

            DataRow row;
            foreach (DataGridViewRow drDisp in dgvDispositivos.SelectedRows)
            {
                rel1.IdDispositivoMobil = Convert.ToInt32(drDisp.Cells["idDispositivoMobil"].Value);
                dtDispAsociados = manejoRel.buscarByIdDispositivo(rel1); // preg si existe el disp relacionado, si existe devuelve tabla con cant de filas 
                //es la cant de resultados a mostrar
                if (dtDispAsociados.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDispAsociados.Rows.Count; i++)
                    {
                        z2.IdZonaTrabajo = Convert.ToInt32(dtDispAsociados.Rows[i]["idZonaTrabajo"].ToString());
                        z1 = manejoZ.BuscarByIdDispositivoMobil(z2);
                        row = dt.NewRow();
                        row["IdZonatrabajo"] = z1.IdZonaTrabajo;
                        row["Nombre"] = z1.Nombre.ToString();
                        row["Latitud"] = z1.Latitud.ToString();
                        row["Longitud"] = z1.Longitud.ToString();
                        row["Radio"] = z1.Radio.ToString();
                        row["RadioTolerancia"] = z1.RadioTolerancia.ToString();
                        row["TiempoTolerancia"] = z1.TiempoTolerancia.ToString();
                        dt.Rows.Add(row);
                    }
                    dgvZonas.DataSource = dt;
                }
                else if (dt.Rows.Count == 0) // no borra las de otro dispositivo elegido
                    dgvZonas.DataSource = null;
            }
        }

        private void dgvDispositivos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void dgvDispositivos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Lets a keystroke through only if char.IsNumber or char.IsControl accepts it. For
        /// example, '5' and Backspace pass, while '.' and '-' are dropped. This means only whole,
        /// non-negative values can be typed, although pasted text is not filtered.
        /// </summary>
        private void txtRadioTolerancia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;//permite al caltexto reaccionar al presionar tecla de control backspace
            }
            else
                e.Handled = true; //cancela el evento
        }

        /// <summary>
        /// Same digit-and-control filter as txtRadioTolerancia_KeyPress.
        /// </summary>
        private void txtTiempoTolerancia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;//permite al caltexto reaccionar al presionar tecla de control backspace
            }
            else
                e.Handled = true; //cancela el evento
        }

        /// <summary>
        /// Same digit-and-control filter, applied to the radius box.
        /// </summary>
        private void txtRadio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;//permite al caltexto reaccionar al presionar tecla de control backspace
            }
            else
                e.Handled = true; //cancela el evento
        }
    }
}
