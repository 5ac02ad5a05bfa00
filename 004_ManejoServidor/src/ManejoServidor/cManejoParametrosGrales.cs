/*
 * Routes reads and writes of the server's general parameters to a new
 * cDAOAccessParametrosGenerales created on each call. The class has no fields, so it keeps no
 * state of its own and any instance can serve any caller.
 */
#region

using System.Data;
using Entidades;
using Servidor.cDAOAccess;

#endregion

namespace Servidor.ManejoServidor
{
    /// <summary>
    /// Manejo de los parametros generales del servidor (tabla ParametrosGenerales)
    /// </summary>
    public class cManejoParametrosGrales
    {
        public DataTable getAll()
        {
            var datosParametros = new DataTable("ParametrosGenerales");
            var Parametros = new cDAOAccessParametrosGenerales();
            datosParametros = Parametros.GetAll();
            return datosParametros;
        }

        public int Agregar(cParametrosGenerales pGenerales)
        {
            int retValue;
            var Parametros = new cDAOAccessParametrosGenerales();
            // The int from the data-access class is returned unchanged, and its meaning is decided
            // there rather than here.
            retValue = Parametros.Agregar(pGenerales);
            return retValue;
        }

        public int Modificar(cParametrosGenerales pGenerales)
        {
            int retValue;
            var Parametros = new cDAOAccessParametrosGenerales();
            retValue = Parametros.Modificar(pGenerales);
            return retValue;
        }
    }
}
