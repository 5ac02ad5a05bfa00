// Stand-in (stubs/) de compilacion de la biblioteca COM "Microsoft Jet and Replication Objects" (JRO),
// que fuera de Windows no existe: solo el miembro que llama conexionAccess.compactarBase.
// Mono no puede activar COM (Marshal.GetTypeFromCLSID), asi que compactarBase devuelve -1 por su propio catch.
namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }
}
