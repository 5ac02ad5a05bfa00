using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Entidades;

namespace Servidor.cDAOAccess
{
    /// <summary>
    /// Desde la clase conexionAccess hacemos las operaciones
    /// Aqui solo deben ir las operaciones con el tipo de datos que se quiere persistir.
    /// </summary>
    public class cDAOAccessFichadas
    {
        public cDAOAccessFichadas()
        {
        }

        /// <summary>
        /// Metodo para Insertar una fichada en la base de datos
        /// </summary>
        /// <param name="Fichadas"></param>
        /// <returns></returns>
        public int Agregar(cFichadas Fichadas)
        {

            // Returns the row count reported by ExecuteNonQuery, so 1 when the insert succeeds.
            // Latitud and Longitud must not be null, because their Length is read before the empty
            // check.
            int retorno = 0;

            conexionAccess conex = new conexionAccess();
            // The OleDb provider binds parameters by position, not by name. The order of the
            // additions below must match the order of the placeholders in the insert statement.
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();
            OleDbParameter parametroFechaHora = new OleDbParameter("FechaHora", Fichadas.FechaHora);
            listaParametros.Add(parametroFechaHora);


            OleDbParameter parametroLatitud = new OleDbParameter();
            parametroLatitud.ParameterName = "Latitud";
            // An empty string is stored as NULL, not as an empty text value; the same rule applies
            // to Longitud.
            if (Fichadas.Latitud.Length > 0)
                parametroLatitud.Value = Fichadas.Latitud;
            else
                parametroLatitud.Value = DBNull.Value;

            listaParametros.Add(parametroLatitud);

            OleDbParameter parametroLongitud = new OleDbParameter();
            parametroLongitud.ParameterName = "Longitud";
            if (Fichadas.Longitud.Length > 0)
                parametroLongitud.Value = Fichadas.Longitud;
            else
                parametroLongitud.Value = DBNull.Value;

            listaParametros.Add(parametroLongitud);


            OleDbParameter parametroIdZonaTrabajo = new OleDbParameter();
            parametroIdZonaTrabajo.ParameterName = "IdZonaTrabajo";
            parametroIdZonaTrabajo.Value = Fichadas.IdZonaTrabajo;

            listaParametros.Add(parametroIdZonaTrabajo);


            OleDbParameter parametroIdDispositivoMobile = new OleDbParameter();
            parametroIdDispositivoMobile.ParameterName = "IdDispositivoMobile";
            parametroIdDispositivoMobile.Value = Fichadas.IdDispositivoMobil;

            listaParametros.Add(parametroIdDispositivoMobile);


            //Parametro para IdFichadas
            OleDbParameter parametroIdFichadas = new OleDbParameter();
            parametroIdFichadas.ParameterName = "IdFichada";
            parametroIdFichadas.Value = Fichadas.IdFichada;
            listaParametros.Add(parametroIdFichadas);
            //parametro para IdEvento
            OleDbParameter parametroIdEvento = new OleDbParameter();
            parametroIdEvento.ParameterName = "IdEvento";
            parametroIdEvento.Value = Fichadas.IdEvento;
            listaParametros.Add(parametroIdEvento);
            
            try
            {
                // Any failure is rethrown wrapped with the table name, with the original as the
                // inner exception. This includes a connection that could not be opened.
                retorno = conex.EjecutarOperacion("insert into Fichadas (FechaHora, Latitud, Longitud, IdZonaTrabajo, IdDispositivoMobile, IdFichada, IdEvento) " +
                    " values (@FechaHora, @Latitud,@Longitud, @IdZonaTrabajo,@IdDispositivoMobile,@IdFichada, @IdEvento);", listaParametros, CommandType.Text);

            }
            catch (Exception e)
            {
                throw new Exception("Error Insertando Registro en Fichadas", e);
            }
            return retorno;

        }
        /// <summary>
        /// metodo para eliminar una fichada
        /// </summary>
        /// <param name="IdFichadas"> el identificador de fichada a eliminar</param>
        /// <returns></returns>
        public int Eliminar(int IdFichadas)
        {
            // Returns 0 when no row has that IdFichada.
            conexionAccess conex = new conexionAccess();
            List<System.Data.OleDb.OleDbParameter> listaParametros = new List<OleDbParameter>();
            OleDbParameter parametroIdFichadas = new OleDbParameter("IdFichada", IdFichadas);

            int retorno = 0;

            listaParametros.Add(parametroIdFichadas);
            try
            {
                retorno = conex.EjecutarOperacion("delete from Fichadas where IdFichada = @IdFichada;", listaParametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Eliminado Registro en Fichadas", e);
            }
            return retorno;
        }

        /// <summary>
        /// metodo para vaciar la tabla fichadas
        /// </summary>
        /// <returns></returns>
        public int Vaciar()
        {
            // Deletes every row with no filter. Unlike the other methods, exceptions from
            // EjecutarOperacion reach the caller unwrapped.
            conexionAccess conex = new conexionAccess();
            List<System.Data.OleDb.OleDbParameter> listaParametros = new List<OleDbParameter>();
            
            return  conex.EjecutarOperacion("delete from Fichadas", listaParametros, CommandType.Text);
        }

        /// <summary>
        /// metodo para modificar una fichada (no utilizado)
        /// </summary>
        /// <param name="IdFichadas"></param>
        /// <returns></returns>
        public int Modificar(int IdFichadas)
        {
            return 0;
        }

        /// <summary>
        /// metodo para obtener los datos de una fichada por identificador
        /// </summary>
        /// <param name="IdFichada">identificador de fichada  a buscar</param>
        /// <returns></returns>
        public DataTable BuscarbyIdFichada(string IdFichada)
        {

            // The identifier is passed as a string. The returned table holds zero rows when
            // nothing matches.
            conexionAccess conex = new conexionAccess();
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();
            OleDbParameter parametroIdFichada = new OleDbParameter("IdFichada", IdFichada);

            listaParametros.Add(parametroIdFichada);

            DataTable tablaFichadas = new DataTable("Fichadas");
            // The table created above is replaced by the one EjecutarConsulta builds, so the
            // result does not carry the name "Fichadas".
            tablaFichadas = conex.EjecutarConsulta("select * from Fichadas where IdFichada = @IdFichada", 
                listaParametros,
                CommandType.Text);
            return tablaFichadas;
        }
        /// <summary>
        /// Obtenemos todas las fichadas de la tabla
        /// </summary>
        /// <returns>un DataTable con la tabla fichadas</returns>
        public DataTable GetAll()
        {
          
            conexionAccess conex = new conexionAccess();
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();
            DataTable tabla = new DataTable("Fichadas");
            
            try
            {
                // As in BuscarbyIdFichada, the returned table is the unnamed one built by
                // EjecutarConsulta.
                tabla = conex.EjecutarConsulta("select * from Fichadas", listaParametros, CommandType.Text);

            }
            catch (Exception e)
            {
                throw new Exception("Error Obteniendo Todos los datos de Fichadas", e);
            }
            finally { 
        
            }

            return tabla;
        }
          /// <summary>
        /// delegado en conexion access para compactar
        /// </summary>
        /// <returns> retorna 0 si compacto -1 si no lo hizo</returns>
        public int compactarBaseDatos()
        {
            // Returns 0 when the compaction and the file swap both succeed. Any error gives -1 and
            // is written to the console, not thrown.
            conexionAccess conex = new conexionAccess();

            return conex.compactarBase();
        }
    }
}
