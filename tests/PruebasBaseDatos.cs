/*
 * Runs every database operation of the server's cManejo and cDAOAccess classes against a freshly
 * built test database, one scenario per test. xUnit makes a new instance for each test, so the
 * constructor deletes and recreates the file from the shipped schema before every test. Tests
 * start from the schema's initial rows, and the assembly disables parallel runs so no two tests
 * share the file at once. Small builders supply zones, devices and relations. The assertions check
 * the returned row counts, how empty strings and nulls are read back, and that dates and integers
 * keep their types after a round trip.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Reflection;
using Entidades;
using Negocio.Funciones;
using Servidor.cDAOAccess;
using Servidor.ManejoServidor;
using Xunit;

namespace Pruebas
{
    /// <summary>
    /// Cada trabajo de la base por las clases cManejo / cDAOAccess del programa, sobre una base nueva
    /// </summary>
    public class PruebasBaseDatos
    {
        /// <summary>
        /// Runs before each test, so no test sees rows written by another one.
        /// </summary>
        public PruebasBaseDatos()
        {
            BaseDePrueba.Crear();
        }

        /// <summary>
        /// Only the name and latitude vary. The other fields are fixed strings so that a later
        /// read-back can be compared value by value.
        /// </summary>
        private static cZonasTrabajo Zona(string nombre, string latitud)
        {
            return new cZonasTrabajo { Nombre = nombre, Latitud = latitud, Longitud = "-58.4", Radio = "200", RadioTolerancia = "20", TiempoTolerancia = "10" };
        }

        /// <summary>
        /// Public because PruebasPantallas seeds its screens with this device. Every column is
        /// filled, including a date and IdFichada 7, which the duplicity search matches on.
        /// </summary>
        public static cDispositivos Dispositivo()
        {
            return new cDispositivos
            {
                SOId = "abc123", NumeroTelefono = "1155550000", IdFichada = 7, SO = "Android", VersionSO = "13",
                MarcaDispositivo = "Moto", ModeloDispositivo = "G5", UltimaConexion = new DateTime(2026, 11, 25, 8, 30, 0),
                HoraEntrada = "08:00", HoraSalida = "17:00", Nombre = "Ana", Apellido = "Paz", Sgps = "S", Sfh = "N",
                FEZ = "S", FHT = "N", FM = "N", FSZ = "S"
            };
        }

        private static cRelDispositivosZonas Relacion(int dispositivo, int zona)
        {
            return new cRelDispositivosZonas { IdDispositivoMobil = dispositivo, IdZonaTrabajo = zona };
        }

        /// <summary>
        /// An empty latitude is stored as DBNull, and the same row is then found by name, updated,
        /// found by id and deleted.
        /// </summary>
        [Fact]
        public void Zonas_alta_busqueda_por_nombre_y_por_id_modificacion_y_baja()
        {
            var manejo = new cManejoZonas();
            // Agregar returns the number of affected rows.
            Assert.Equal(1, manejo.Agregar(Zona("Deposito", "")));
            DataTable porNombre = manejo.buscarByNombre(Zona("Deposito", ""));
            Assert.Equal(DBNull.Value, porNombre.Rows[0]["Latitud"]);

            cZonasTrabajo zona = Zona("Deposito Norte", "-34.6");
            // The cast to int works because the data adapter maps columns whose declared type
            // contains INT to Int32 instead of long.
            zona.IdZonaTrabajo = (int)porNombre.Rows[0]["IdZonaTrabajo"];
            Assert.Equal(1, manejo.Modificar(zona));
            // The entity passed carries only IdZonaTrabajo, so that id is the lookup key.
            cZonasTrabajo leida = manejo.BuscarByIdDispositivoMobil(new cZonasTrabajo { IdZonaTrabajo = zona.IdZonaTrabajo });
            Assert.Equal(new[] { "Deposito Norte", "-34.6", "-58.4", "200", "20", "10" },
                new[] { leida.Nombre, leida.Latitud, leida.Longitud, leida.Radio, leida.RadioTolerancia, leida.TiempoTolerancia });

            Assert.Equal(1, manejo.Eliminar(leida));
            // The one zone was deleted, so the table is empty again.
            Assert.Equal(0, manejo.getAll().Rows.Count);
        }

        /// <summary>
        /// Relies on the schema shipping one parameters row whose FEZ is "S".
        /// </summary>
        [Fact]
        public void Parametros_generales_se_leen_modifican_y_agregan()
        {
            var manejo = new cManejoParametrosGrales();
            DataRow fila = manejo.getAll().Rows[0];
            Assert.Equal("S", fila["FEZ"]);
            var parametros = new cParametrosGenerales
            {
                IdParametrosGenerales = (int)fila["IdParametrosGenerales"], FEZ = "NO", FM = "SI", FSZ = "NO", FHT = "NO",
                RadioZona = "80", RadioTolerancia = "30", DirectorioArchivoFichadas = "fichadas", NombreArchivoFichadas = "f.txt",
                OpcionSobrescribirArchivo = "N", PuertoTCP = "6000"
            };
            Assert.Equal(1, manejo.Modificar(parametros));
            fila = manejo.getAll().Rows[0];
            // "NO" and "SI" come back as "N" and "S", so the assertion expects only the first
            // letter.
            Assert.Equal(new object[] { "N", "S", "N", "N", "80", "30", "fichadas", "f.txt", "6000" },
                new[] { fila["FEZ"], fila["FM"], fila["FSZ"], fila["FHT"], fila["RadioZona"], fila["RadioTolerancia"],
                        fila["DirectorioArchivoFichadas"], fila["NombreArchivoFichadas"], fila["PuertoTCP"] });

            // A null property is written as DBNull and does not keep the previous value.
            parametros.FHT = null;
            Assert.Equal(1, manejo.Modificar(parametros));
            Assert.Equal(DBNull.Value, manejo.getAll().Rows[0]["FHT"]);

            // Agregar inserts a second row rather than replacing the first, so the count becomes
            // 2.
            Assert.Equal(1, manejo.Agregar(parametros));
            Assert.Equal(2, manejo.getAll().Rows.Count);
        }

        /// <summary>
        /// The last-connection date comes back as a DateTime because the adapter parses DATE
        /// columns with the current culture. IdFichada comes back as the int 7.
        /// </summary>
        [Fact]
        public void Dispositivos_alta_busquedas_modificacion_y_baja()
        {
            var dao = new cDAOAccessDispositivos();
            Assert.Equal(1, dao.Agregar(Dispositivo()));
            cDispositivos porSOId = dao.BuscarBySOId(new cDispositivos { SOId = "abc123" });
            Assert.Equal(new DateTime(2026, 11, 25, 8, 30, 0), porSOId.UltimaConexion);
            Assert.Equal(7, porSOId.IdFichada);
            int id = porSOId.IdDispositivoMobil;
            // Lookups by id, by phone number and by SOId (the string overload returns a DataTable)
            // all reach the same device.
            Assert.Equal("1155550000", new cManejoDispositivos().BuscarByIdDispositivoMobil(new cDispositivos { IdDispositivoMobil = id }).NumeroTelefono);
            Assert.Equal(id, dao.BuscarByNumeroTelefono(new cDispositivos { NumeroTelefono = "1155550000" }).IdDispositivoMobil);
            Assert.Equal(1, dao.BuscarBySOId("abc123").Rows.Count);
            // A different phone number still counts as a duplicate because IdFichada 7 matches.
            Assert.Equal(1, dao.BuscarDuplicidadDatos(new cDispositivos { NumeroTelefono = "otro", IdFichada = 7 }).Rows.Count);

            porSOId.Nombre = "Beatriz";
            // Unlike the empty zone latitude, an empty FEZ is read back as an empty string and not
            // as DBNull.
            porSOId.FEZ = "";
            porSOId.FHT = "SI";
            porSOId.UltimaConexion = new DateTime(2026, 12, 1, 9, 15, 0);
            Assert.Equal(1, dao.Modificar(porSOId));
            cDispositivos modificado = dao.BuscarByIdDispositivoMobil(porSOId);
            Assert.Equal(new[] { "Beatriz", "", "SI" }, new[] { modificado.Nombre, modificado.FEZ, modificado.FHT });
            Assert.Equal(new DateTime(2026, 12, 1, 9, 15, 0), modificado.UltimaConexion);

            Assert.Equal(1, dao.Eliminar(porSOId));
            // A phone number that is not found gives an entity with IdDispositivoMobil -1 instead
            // of null.
            Assert.Equal(-1, dao.BuscarByNumeroTelefono(new cDispositivos { NumeroTelefono = "1155550000" }).IdDispositivoMobil);
            Assert.Equal(0, new cManejoDispositivos().getAll().Rows.Count);
        }

        /// <summary>
        /// Device 3 gets zones 1 and 2, and device 4 gets zone 1. In the search filters, -1 marks
        /// the key that is not used.
        /// </summary>
        [Fact]
        public void Relaciones_alta_busquedas_baja_de_una_y_de_todas_las_de_un_dispositivo()
        {
            var manejo = new cManejoRelZonaDispisitivo();
            manejo.Agregar(Relacion(3, 1));
            manejo.Agregar(Relacion(3, 2));
            manejo.Agregar(Relacion(4, 1));
            Assert.True(manejo.buscarRelacion(Relacion(3, 2)));
            // Filtering by device 3 finds its two zones, and filtering by zone 1 finds devices 3
            // and 4.
            Assert.Equal(2, manejo.buscarByIdDispositivo(Relacion(3, -1)).Rows.Count);
            Assert.Equal(2, manejo.buscarByIdZona(Relacion(-1, 1)).Rows.Count);

            // With both ids set, only that one pair is removed.
            Assert.Equal(1, manejo.Eliminar(Relacion(3, 2)));
            Assert.False(manejo.buscarRelacion(Relacion(3, 2)));
            // sin zona borra todas las del dispositivo, aunque reciba dos parametros para un solo lugar
            Assert.Equal(1, manejo.Eliminar(new cRelDispositivosZonas { IdDispositivoMobil = 4 }));
            // Removes the last remaining relation, device 3 with zone 1, so the table ends empty.
            manejo.Vaciar(new cDispositivos { IdDispositivoMobil = 3 });
            Assert.Equal(0, manejo.getAll().Rows.Count);
        }

        /// <summary>
        /// The caller supplies IdFichada. An empty longitude is stored as DBNull.
        /// </summary>
        [Fact]
        public void Fichadas_alta_busqueda_baja_y_vaciado()
        {
            var dao = new cDAOAccessFichadas();
            var fichada = new cFichadas { IdFichada = 10, FechaHora = new DateTime(2026, 12, 1, 8, 0, 0), Latitud = "-34.6", Longitud = "", IdZonaTrabajo = 1, IdDispositivoMobil = 3, IdEvento = 1 };
            Assert.Equal(1, dao.Agregar(fichada));
            fichada.IdFichada = 11;
            dao.Agregar(fichada);
            DataRow fila = dao.BuscarbyIdFichada("10").Rows[0];
            Assert.Equal(new DateTime(2026, 12, 1, 8, 0, 0), fila["FechaHora"]);
            // The column name is IdDispositivoMobile, and the value comes back as an int.
            Assert.Equal(3, fila["IdDispositivoMobile"]);
            Assert.Equal(DBNull.Value, fila["Longitud"]);

            Assert.Equal(1, dao.Eliminar(10));
            // After fichada 10 is deleted, Vaciar removes only the remaining fichada 11 and
            // reports one row.
            Assert.Equal(1, dao.Vaciar());
            Assert.Equal(0, dao.GetAll().Rows.Count);
        }

        [Fact]
        public void Escalar_devuelve_un_entero()
        {
            new cManejoZonas().Agregar(Zona("Deposito", ""));
            // la lista de parametros es del tipo OleDbParameter del programa, no del de System.Data
            MethodInfo escalar = typeof(conexionAccess).GetMethod("EjecutarEscalar");
            // An empty list of the declared parameter type means the count query runs with no
            // parameters. SQLite returns the count as a long, and ExecuteScalar converts it to
            // Int32, so it equals the int 1.
            object total = escalar.Invoke(new conexionAccess(), new[] { "select count(*) from ZonasTrabajo", Activator.CreateInstance(escalar.GetParameters()[1].ParameterType), CommandType.Text });
            Assert.Equal(1, total);
        }

        [Fact]
        public void Compactar_achica_la_base_y_conserva_los_datos()
        {
            var dao = new cDAOAccessFichadas();
            // 300 rows with a 2,000-character latitude add about 600,000 characters. Deleting
            // IdFichada 1 then removes all 300 and leaves one row, so after compaction the file
            // must be under a tenth of its earlier size.
            var fichada = new cFichadas { IdFichada = 1, FechaHora = new DateTime(2026, 12, 1, 8, 0, 0), Latitud = new string('4', 2000), Longitud = "-58.4", IdZonaTrabajo = 1, IdDispositivoMobil = 3, IdEvento = 1 };
            for (int i = 0; i < 300; i++)
                dao.Agregar(fichada);
            fichada.IdFichada = 2;
            dao.Agregar(fichada);
            dao.Eliminar(1);
            long antes = new FileInfo(BaseDePrueba.Archivo).Length;

            // compactarBaseDatos returns 0 on success.
            Assert.Equal(0, new cDAOAccessZonasTrabajo().compactarBaseDatos());
            Assert.True(new FileInfo(BaseDePrueba.Archivo).Length < antes / 10);
            Assert.Equal(fichada.Latitud, dao.BuscarbyIdFichada("2").Rows[0]["Latitud"]);
            // Afterwards only the database itself matches "*name" in its folder, so no compacted
            // copy or leftover file remains beside it.
            Assert.Equal(new[] { BaseDePrueba.Archivo }, Directory.GetFiles(Path.GetDirectoryName(BaseDePrueba.Archivo), "*" + Path.GetFileName(BaseDePrueba.Archivo)));
        }

        [Fact]
        public void Ubicacion_de_la_base_se_lee_graba_y_comprueba()
        {
            var configuracion = new cConfigurationManager();
            string directorio = "", archivo = "";
            // Both values are filled by ref from appSettings and, combined, give the test database
            // path.
            configuracion.LeerConfiguracion(ref directorio, ref archivo);
            Assert.Equal(BaseDePrueba.Archivo, Path.Combine(directorio, archivo));
            Assert.True(configuracion.chequearDirectorioBase());

            // The new values are read back from the saved exe configuration. The originals are
            // then written again so the saved file points at the test database once more.
            configuracion.ModificarConfiguracion("otra", "otra.mdb");
            KeyValueConfigurationCollection grabada = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Assert.Equal(new[] { "otra", "otra.mdb" }, new[] { grabada["DirectorioBaseDatos"].Value, grabada["NombreBase"].Value });
            configuracion.ModificarConfiguracion(directorio, archivo);

            // With the file gone, the check fails and each operation throws a plain Exception. The
            // connection is opened with FailIfMissing, so none of these calls recreates the file.
            File.Delete(BaseDePrueba.Archivo);
            Assert.False(configuracion.chequearDirectorioBase());
            Exception e = Assert.Throws<Exception>(() => new cManejoRelZonaDispisitivo().Vaciar());
            Assert.Equal(" no se pudo conectar a la base de datos", e.Message);
            Assert.Throws<Exception>(() => new cManejoZonas().getAll());
            Assert.False(File.Exists(BaseDePrueba.Archivo));
        }
    }
}
