// Stand-in (stubs/) de la consulta WMI "Win32_BaseBoard" de System.Management, que Mono no implementa:
// solo los miembros que llama cManejoSeguridadApp.GetMotherBoardID. La placa tiene una instancia cuyo
// SerialNumber es el de esta maquina: /sys/class/dmi/id/board_serial donde se puede leer, si no /etc/machine-id.
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        public ManagementClass(string clase)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            return new ManagementObjectCollection();
        }
    }

    public class ManagementObjectCollection
    {
        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator();
        }

        public class ManagementObjectEnumerator
        {
            private int posicion = -1;

            public bool MoveNext()
            {
                return ++posicion == 0;
            }

            public object Current
            {
                get { return posicion == 0 ? new ManagementObject() : null; }
            }
        }
    }

    public class ManagementObject
    {
        public object this[string propiedad]
        {
            get
            {
                foreach (string archivo in new[] { "/sys/class/dmi/id/board_serial", "/etc/machine-id" })
                {
                    try
                    {
                        string serie = File.ReadAllText(archivo).Trim();
                        if (serie.Length > 0)
                            return serie;
                    }
                    catch (IOException) { }
                    catch (UnauthorizedAccessException) { }
                }
                return null;
            }
        }
    }
}
