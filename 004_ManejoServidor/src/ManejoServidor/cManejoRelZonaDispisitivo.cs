/*
 * Passes device-zone relation operations to a cDAOAccessRelDispositivosZonas object and returns
 * its results unchanged. Each method creates a new data-access object. The class keeps no fields,
 * so its methods can be called in any order on any instance. The int results of Agregar, Eliminar,
 * Vaciar and Modificar come straight from the data-access layer and are not checked here.
 */
#region

using System.Data;
using Entidades;
using Negocio.Funciones;
using Servidor.cDAOAccess;

#endregion

namespace Servidor.ManejoServidor
{
    public class cManejoRelZonaDispisitivo
    {
        public int Agregar(cRelDispositivosZonas rDispZonas)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Agregar(rDispZonas);
            return retValue;
        }

        public int Eliminar(cRelDispositivosZonas rDispZonas)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Eliminar(rDispZonas);
            return retValue;
        }

        /// <summary>
        /// Calls the data-access Vaciar with no arguments. This is separate from the overload below
        /// that takes a device and returns nothing.
        /// </summary>
        public int Vaciar()
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Vaciar();
            return retValue;
        }

        public int Modificar(cRelDispositivosZonas rDispZonas)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Modificar(rDispZonas);
            return retValue;
        }

        public DataTable getAll()
        {
            // The named table created here is replaced, so the caller gets the table that GetAll
            // returns, with that table's own name.
            var datosZonas = new DataTable("ReldispositivosZonas");
            var Relacion = new cDAOAccessRelDispositivosZonas();
            datosZonas = Relacion.GetAll();
            return datosZonas;
        }

        public DataTable buscarByIdDispositivo(cRelDispositivosZonas rDispZonas)
        {
            var Relacion = new cDAOAccessRelDispositivosZonas();
            // As in getAll, this "zonas" table is overwritten by the one the search returns.
            DataTable datosDispositivo = new DataTable("zonas");
            datosDispositivo = Relacion.BuscarZonasbyIdDispositivo(rDispZonas);
            return datosDispositivo;
        }

        public bool buscarRelacion(cRelDispositivosZonas rDispZonas)
        {
            var Relacion = new cDAOAccessRelDispositivosZonas();
            // The boolean from the data-access buscarRelacion is returned unchanged.
            var tieneZonaAsociada = Relacion.buscarRelacion(rDispZonas);

            return tieneZonaAsociada;
        }

        public DataTable buscarByIdZona(cRelDispositivosZonas rDispZonas)
        {
            var Relacion = new cDAOAccessRelDispositivosZonas();
            // The "zonasAsociadas" table is also replaced by the search result.
            var datosDispositivo = new DataTable("zonasAsociadas");
            datosDispositivo = Relacion.BuscarZonasbyIdZona(rDispZonas);
            return datosDispositivo;
        }

        public void Vaciar(cDispositivos disp)
        {
            var Relacion = new cDAOAccessRelDispositivosZonas();
            // Only the device id is copied into a new relation object, so the data-access Vaciar
            // gets that id with every other field at its default. Its result is not kept.
            var rDispZonas = new cRelDispositivosZonas();
            rDispZonas.IdDispositivoMobil = disp.IdDispositivoMobil;
            Relacion.Vaciar(rDispZonas);
        }
    }
}
