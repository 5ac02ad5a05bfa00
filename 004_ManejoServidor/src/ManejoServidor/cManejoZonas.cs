/*
 * Gives access to work zones by forwarding each list, name search, add, modify and delete to a new
 * cDAOAccessZonasTrabajo built on each call. These methods return its DataTable or int untouched.
 * BuscarByIdDispositivoMobil works differently: it takes the first row that BuscarID finds and
 * copies its columns into a new cZonasTrabajo.
 */
#region

using System;
using System.Data;
using Entidades;
using Servidor.cDAOAccess;

#endregion

namespace Servidor.ManejoServidor
{
    /// <summary>
    /// Manejo de las zonas de trabajo (tabla ZonasTrabajo)
    /// </summary>
    public class cManejoZonas
    {
        public DataTable getAll()
        {
            var datosZonas = new DataTable("ZonasTrabajo");
            var Zonas = new cDAOAccessZonasTrabajo();
            datosZonas = Zonas.GetAll();
            return datosZonas;
        }

        public DataTable buscarByNombre(cZonasTrabajo Zona)
        {
            var datosZonas = new DataTable("ZonasTrabajo");
            var Zonas = new cDAOAccessZonasTrabajo();
            datosZonas = Zonas.buscarrByNombre(Zona);
            return datosZonas;
        }

        public int Agregar(cZonasTrabajo Zona)
        {
            int retValue;
            var Zonas = new cDAOAccessZonasTrabajo();
            retValue = Zonas.Agregar(Zona);
            return retValue;
        }

        public int Modificar(cZonasTrabajo Zona)
        {
            int retValue;
            var Zonas = new cDAOAccessZonasTrabajo();
            retValue = Zonas.Modificar(Zona);
            return retValue;
        }

        public int Eliminar(cZonasTrabajo Zona)
        {
            int retValue;
            var Zonas = new cDAOAccessZonasTrabajo();
            retValue = Zonas.Eliminar(Zona);
            return retValue;
        }

        /// <summary>
        /// devuelve la zona con el IdZonaTrabajo dado, con todos sus datos
        /// </summary>
        /// <param name="Zona">zona con el IdZonaTrabajo a buscar</param>
        /// <returns></returns>
        public cZonasTrabajo BuscarByIdDispositivoMobil(cZonasTrabajo Zona)
        {
            var Zonas = new cDAOAccessZonasTrabajo();
            // Only the first row is used, and if BuscarID returns no rows, Rows[0] throws
            // IndexOutOfRangeException rather than returning null.
            DataRow datosZona = Zonas.BuscarID(Zona).Rows[0];
            var retorno = new cZonasTrabajo();
            // Convert.ToInt32 throws on a DBNull IdZonaTrabajo, while the Convert.ToString calls
            // below turn DBNull into an empty string.
            retorno.IdZonaTrabajo = Convert.ToInt32(datosZona["IdZonaTrabajo"]);
            retorno.Nombre = Convert.ToString(datosZona["Nombre"]);
            // Coordinates, radii and tolerances are kept as strings just as read, and nothing here
            // parses them as numbers.
            retorno.Latitud = Convert.ToString(datosZona["Latitud"]);
            retorno.Longitud = Convert.ToString(datosZona["Longitud"]);
            retorno.Radio = Convert.ToString(datosZona["Radio"]);
            retorno.RadioTolerancia = Convert.ToString(datosZona["RadioTolerancia"]);
            retorno.TiempoTolerancia = Convert.ToString(datosZona["TiempoTolerancia"]);
            return retorno;
        }
    }
}
