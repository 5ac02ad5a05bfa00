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
        public int Agregar(cRelDispositivosZonas Zona)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Agregar(Zona);
            return retValue;
        }

        public int Eliminar(cRelDispositivosZonas Zona)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Eliminar(Zona);
            return retValue;
        }

        public int Vaciar()
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Vaciar();
            return retValue;
        }

        public int Modificar(cRelDispositivosZonas Zona)
        {
            int retValue;
            var Relacion = new cDAOAccessRelDispositivosZonas();
            retValue = Relacion.Modificar(Zona);
            return retValue;
        }

        public DataTable getAll()
        {
            var datosZonas = new DataTable("ReldispositivosZonas");
            var Relacion = new cDAOAccessRelDispositivosZonas();
            datosZonas = Relacion.GetAll();
            return datosZonas;
        }

        public DataTable buscarByIdDispositivo(cRelDispositivosZonas rDispZonas)
        {
            var unaZona = new cDAOAccessRelDispositivosZonas();
            DataTable datosDispositivo = new DataTable("zonas");
            datosDispositivo = unaZona.BuscarZonasbyIdDispositivo(rDispZonas);
            return datosDispositivo;
        }

        public bool buscarRelacion(cRelDispositivosZonas rDispZonas)
        {
            var unaZona = new cDAOAccessRelDispositivosZonas();
            DataTable datosDispositivo = new DataTable("zonas");
            var tieneZonaAsociada = false;
            tieneZonaAsociada = unaZona.buscarRelacion(rDispZonas);

            return tieneZonaAsociada;
        }

        public DataTable buscarByIdZona(cRelDispositivosZonas rDispZonas)
        {
            var unaZona = new cDAOAccessRelDispositivosZonas();
            var datosDispositivo = new DataTable("zonasAsociadas");
            datosDispositivo = unaZona.BuscarZonasbyIdZona(rDispZonas);
            return datosDispositivo;
        }

        public void Vaciar(cDispositivos disp)
        {
            var aux = 0;
            var Vaciar = new cDAOAccessRelDispositivosZonas();
            var Zona = new cRelDispositivosZonas();
            Zona.IdDispositivoMobil = disp.IdDispositivoMobil;
            aux = Vaciar.Vaciar(Zona);
        }
    }
}
