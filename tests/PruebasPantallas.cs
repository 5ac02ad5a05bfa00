/*
 * Drives the server screens as the main window opens them, against a freshly created test
 * database. Each test recreates the database, shows a new frmPrincipal, clicks one of its buttons
 * and finds controls inside the opened screen by name. Opening a screen disables its button and
 * adds the screen to the main window's owned forms; leaving through Salir must enable the button
 * again. Grid clicks, clicks on hidden buttons and key presses are raised by invoking the
 * control's protected On... method through reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Entidades;
using Servidor;
using Servidor.cDAOAccess;
using Servidor.ManejoServidor;
using Xunit;

namespace Pruebas
{
    /// <summary>
    /// Las pantallas como las abre la ventana principal, sobre una base nueva (necesitan un display: xvfb-run)
    /// </summary>
    public class PruebasPantallas : IDisposable
    {
        /// <summary>
        /// Each test gets a new main window, which Dispose releases.
        /// </summary>
        private readonly frmPrincipal principal = new frmPrincipal();

        public PruebasPantallas()
        {
            BaseDePrueba.Crear();
            // The main window is shown before any click, so each screen opens with it as owner.
            principal.Show();
        }

        public void Dispose()
        {
            principal.Dispose();
        }

        /// <summary>
        /// Checks that the click disabled the button, then returns the newest owned form, the
        /// screen just opened with Show(this).
        /// </summary>
        private Form Abrir(string boton)
        {
            ((Button)principal.Controls[boton]).PerformClick();
            Assert.False(principal.Controls[boton].Enabled);
            return principal.OwnedForms.Last();
        }

        private static T Buscar<T>(Form pantalla, string nombre) where T : Control
        {
            // Searches nested containers too. Single fails if the name matches no control or more
            // than one.
            return (T)pantalla.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// dispara un evento de un control como lo haria el usuario (sirve tambien con los controles ocultos)
        /// </summary>
        private static void Disparar(Control control, string metodo, EventArgs e)
        {
            // Calls the control's non-public instance method by name, passing the event args as
            // its only argument.
            control.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static void ClickEnFila(DataGridView grilla, int fila)
        {
            // Only the target row is left selected, so the screen's handler reads that row as the
            // selection. Then a single left click is raised on column 0 of that row.
            grilla.ClearSelection();
            grilla.Rows[fila].Selected = true;
            Disparar(grilla, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, fila, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        [Fact]
        public void Cada_pantalla_se_abre_desde_la_principal_y_al_salir_habilita_su_boton()
        {
            // For each button, the screen is opened and closed with Salir. Afterwards its button
            // is enabled and no owned form is left.
            foreach (string boton in new[] { "btnParametrosGenerales", "btnCargarZonas" })
            {
                Buscar<Button>(Abrir(boton), "btnSalir").PerformClick();
                Assert.True(principal.Controls[boton].Enabled);
                Assert.Empty(principal.OwnedForms);
            }
        }

        [Fact]
        public void Configuraciones_muestra_y_graba_los_parametros_y_genera_la_semilla()
        {
            Form pantalla = Abrir("btnParametrosGenerales");
            // The directory and file name come from the test configuration. The radius and the FM
            // index come from the schema's parameters row.
            Assert.Equal(".", Buscar<TextBox>(pantalla, "txtDirectorioBaseServidor").Text);
            Assert.Equal("prueba.mdb", Buscar<TextBox>(pantalla, "txtNombreArchivoBaseServidor").Text);
            Assert.Equal("100", Buscar<TextBox>(pantalla, "txtRadioZona").Text);
            Assert.Equal(1, Buscar<ComboBox>(pantalla, "cmbFM").SelectedIndex);

            Buscar<TextBox>(pantalla, "txtPuertoTCP").Text = "6000";
            Buscar<ComboBox>(pantalla, "cmbFM").SelectedIndex = 0;
            Buscar<CheckBox>(pantalla, "chkbSobrescribirArchivo").Checked = true;
            Buscar<TextBox>(pantalla, "txtMascaraArchivo").Text = "fichadas_*.txt";
            // After Grabar, combo index 0 and the checked box are stored as "S", and the port and
            // mask are stored as typed.
            Buscar<Button>(pantalla, "btnGrabar").PerformClick();
            DataRow fila = new cManejoParametrosGrales().getAll().Rows[0];
            Assert.Equal(new object[] { "6000", "S", "S", "fichadas_*.txt" },
                new[] { fila["PuertoTCP"], fila["FM"], fila["OpcionSobrescribirArchivo"], fila["opcionMascaraNombreArchivo"] });

            // The seed result is reported through the status label.
            Buscar<Button>(pantalla, "btnGenerarSemilla").PerformClick();
            Assert.Equal("Se genero la semilla Correctamente", Buscar<Label>(pantalla, "lblEstadoProcesos").Text);
        }

        [Fact]
        public void Configuraciones_sin_parametros_se_abre_vacia_y_graba_la_primera_fila()
        {
            // With the parameters table empty, the screen opens with blank fields. Grabar then
            // inserts a first row: FEZ set to index 0 is saved as "S", and FSZ, left untouched, as
            // "N".
            new cDAOAccessParametrosGenerales().Vaciar();
            Form pantalla = Abrir("btnParametrosGenerales");
            Assert.Equal("", Buscar<TextBox>(pantalla, "txtRadioZona").Text);
            Buscar<ComboBox>(pantalla, "cmbFEZ").SelectedIndex = 0;
            Buscar<Button>(pantalla, "btnGrabar").PerformClick();
            DataTable tabla = new cManejoParametrosGrales().getAll();
            Assert.Equal(1, tabla.Rows.Count);
            Assert.Equal(new object[] { "S", "N" }, new[] { tabla.Rows[0]["FEZ"], tabla.Rows[0]["FSZ"] });
        }

        [Fact]
        public void Campos_numericos_solo_aceptan_numeros_y_teclas_de_control()
        {
            TextBox puerto = Buscar<TextBox>(Abrir("btnParametrosGenerales"), "txtPuertoTCP");
            TextBox radio = Buscar<TextBox>(Abrir("btnCargarZonas"), "txtRadio");
            foreach (TextBox campo in new[] { puerto, radio })
            {
                // The keys '5', backspace and 'x' are sent in turn. Handled false means the key is
                // accepted, so only 'x' is rejected.
                Assert.Equal(new[] { false, false, true }, "5\bx".Select(tecla =>
                {
                    var e = new KeyPressEventArgs(tecla);
                    Disparar(campo, "OnKeyPress", e);
                    return e.Handled;
                }));
            }
        }

        [Fact]
        public void Zonas_una_nueva_grabada_aparece_y_al_elegirla_muestra_sus_datos_y_dispositivos()
        {
            // A device is seeded, then a zone is created through Nuevo and Grabar and appears in
            // the zone grid.
            new cDAOAccessDispositivos().Agregar(PruebasBaseDatos.Dispositivo());
            Form pantalla = Abrir("btnCargarZonas");
            Buscar<Button>(pantalla, "btnNuevo").PerformClick();
            Buscar<TextBox>(pantalla, "txtNombre").Text = "Deposito";
            Buscar<TextBox>(pantalla, "txtRadio").Text = "200";
            Buscar<Button>(pantalla, "btnGrabar").PerformClick();

            var zonas = Buscar<DataGridView>(pantalla, "dgvZonas");
            Assert.Equal("Deposito", zonas.Rows[0].Cells["Nombre"].Value);
            // A relation between device 1 and the new zone is written straight to the database.
            // Clearing the name shows that the row click reloads the fields.
            new cManejoRelZonaDispisitivo().Agregar(new cRelDispositivosZonas { IdDispositivoMobil = 1, IdZonaTrabajo = (int)zonas.Rows[0].Cells["IdZonaTrabajo"].Value });
            Buscar<TextBox>(pantalla, "txtNombre").Text = "";
            // Clicking the row fills the name and radius and lists the devices related to the
            // zone.
            ClickEnFila(zonas, 0);
            Assert.Equal("Deposito", Buscar<TextBox>(pantalla, "txtNombre").Text);
            Assert.Equal("200", Buscar<TextBox>(pantalla, "txtRadio").Text);
            Assert.Equal("1155550000", Buscar<DataGridView>(pantalla, "dgvDispositivos").Rows[0].Cells["numeroTelefono"].Value);

            // Cancelar un Nuevo vuelve a la zona elegida, con su id para Borrar
            Buscar<Button>(pantalla, "btnNuevo").PerformClick();
            Buscar<Button>(pantalla, "btnCancelar").PerformClick();
            Assert.Equal(zonas.Rows[0].Cells["IdZonaTrabajo"].Value.ToString(), Buscar<TextBox>(pantalla, "txtIdZonaTrabajo").Text);
        }

        [Fact]
        public void Zonas_controles_ocultos_asignan_y_quitan_relaciones_y_listan_zonas_relacionadas()
        {
            new cDAOAccessDispositivos().Agregar(PruebasBaseDatos.Dispositivo());
            // A zone with blank optional fields, and no relation yet.
            new cManejoZonas().Agregar(new cZonasTrabajo { Nombre = "Deposito", Latitud = "", Longitud = "", Radio = "200", RadioTolerancia = "", TiempoTolerancia = "" });
            Form pantalla = Abrir("btnCargarZonas");
            var zonas = Buscar<DataGridView>(pantalla, "dgvZonas");
            var dispositivos = Buscar<DataGridView>(pantalla, "dgvDispositivos");
            // The all-devices option lists the device even though it has no zone yet.
            Buscar<RadioButton>(pantalla, "rdbtnVerTodosDisp").Checked = true;
            Assert.Equal(1, dispositivos.Rows.Count);
            // The assign button works on the selected zone row and the selected device row.
            zonas.Rows[0].Selected = true;
            dispositivos.Rows[0].Selected = true;

            // The assign button is hidden, so its click is raised through OnClick. It creates the
            // relation between device 1 and zone 1.
            Disparar(Buscar<Button>(pantalla, "btnAsignarRelDispZonas"), "OnClick", EventArgs.Empty);
            var relacion = new cRelDispositivosZonas { IdDispositivoMobil = 1, IdZonaTrabajo = 1 };
            Assert.True(new cManejoRelZonaDispisitivo().buscarRelacion(relacion));

            Buscar<RadioButton>(pantalla, "rdbtnVerTodosDisp").Checked = false;
            // With the related-zones option on, the zone grid still lists Deposito, now through
            // its relation.
            Buscar<RadioButton>(pantalla, "rdbtnZonasRelacionados").Checked = true;
            Assert.Equal("Deposito", zonas.Rows[0].Cells["Nombre"].Value);

            // With the zone row selected, the hidden remove button deletes the relation.
            zonas.Rows[0].Selected = true;
            Disparar(Buscar<Button>(pantalla, "btnBorrarRelDispZonas"), "OnClick", EventArgs.Empty);
            Assert.False(new cManejoRelZonaDispisitivo().buscarRelacion(relacion));
        }
    }
}
