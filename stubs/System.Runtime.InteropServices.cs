// Stand-in (stubs/) de la activacion COM, que Mono no tiene (Marshal.GetTypeFromCLSID lanza
// PlatformNotSupportedException): el unico miembro que llama conexionAccess.compactarBase. El unico CLSID
// registrado es el JetEngine de JRO, que da el motor de stubs/JRO.cs; cualquier otro se rechaza como COM
// rechaza una clase no registrada. Interno de 003_Servidor, para que nada que lo referencie lo vea.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        public static Type GetTypeFromCLSID(Guid clsid)
        {
            if (clsid == new Guid("DE88C160-FF2C-11D1-BB6F-00C04FAE22DA"))
                return typeof(JRO.JetEngineClass);
            // The real call returns a type; creating it fails instead.
            throw new COMException("Clase no registrada " + clsid.ToString("B"), unchecked((int)0x80040154));
        }
    }
}
