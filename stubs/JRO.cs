// Stand-in (stubs/) de la biblioteca COM "Microsoft Jet and Replication Objects" (JRO), que fuera de Windows
// no existe: la interfaz JetEngine que llama conexionAccess.compactarBase y el motor que la implementa sobre el
// archivo SQLite del stand-in de System.Data.OleDb. Lo crea la activacion COM de stubs/System.Runtime.InteropServices.cs.
using System.Data.OleDb;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    /// <summary>
    /// Motor Jet: escribe en el destino una copia compactada del origen (VACUUM INTO) y deja el origen como esta;
    /// como Jet, rechaza un origen que no existe o un destino que ya existe
    /// </summary>
    internal class JetEngineClass : JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            OleDbConnection origen = new OleDbConnection(SourceConnection);
            origen.Open();
            try
            {
                var comando = new OleDbCommand("VACUUM INTO @destino", origen);
                comando.Parameters.Add(new OleDbParameter("@destino", OleDbConnection.Archivo(Destconnection)));
                comando.ExecuteNonQuery();
            }
            finally
            {
                origen.Close();
            }
        }
    }
}
