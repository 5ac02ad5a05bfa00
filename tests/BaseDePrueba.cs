using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pruebas
{
    /// <summary>
    /// La base de las pruebas, en la carpeta de las pruebas donde la nombra su configuracion; se crea de nuevo
    /// con el esquema que se distribuye. (Mono lee appSettings una sola vez: el lugar no cambia durante la corrida.)
    /// </summary>
    public static class BaseDePrueba
    {
        public static string Archivo
        {
            get { return Path.Combine(ConfigurationManager.AppSettings["DirectorioBaseDatos"], ConfigurationManager.AppSettings["NombreBase"]); }
        }

        public static void Crear()
        {
            // A missing file is no error for File.Delete; a missing folder is.
            File.Delete(Archivo);
            // Without FailIfMissing, Open creates the empty file the schema script fills.
            using (var conexion = new SqliteConnection("Data Source=" + Archivo))
            {
                conexion.Open();
                new SqliteCommand(File.ReadAllText("BaseDatos.sql"), conexion).ExecuteNonQuery();
            }
        }
    }
}
