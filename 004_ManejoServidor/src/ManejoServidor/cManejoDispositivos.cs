/*
 * Passes mobile-device queries from the server to cDAOAccessDispositivos. A new instance is
 * created on every call, so nothing is kept between calls. getAll returns that class's table, and
 * BuscarByIdDispositivoMobil returns the cDispositivos it finds for the given one.
 */
#region

using System.Data;
using Entidades;
using Servidor.cDAOAccess;

#endregion

namespace Servidor.ManejoServidor
{
    /// <summary>
    /// Manejo de los dispositivos moviles (tabla dispositivosMobiles)
    /// </summary>
    public class cManejoDispositivos
    {
        public DataTable getAll()
        {
            var datosDispositivos = new DataTable("dispositivosMobiles");
            var Dispositivos = new cDAOAccessDispositivos();
            datosDispositivos = Dispositivos.GetAll();
            return datosDispositivos;
        }

        public cDispositivos BuscarByIdDispositivoMobil(cDispositivos disp)
        {
            cDispositivos retValue;
            var Dispositivos = new cDAOAccessDispositivos();
            retValue = Dispositivos.BuscarByIdDispositivoMobil(disp);
            return retValue;
        }
    }
}
