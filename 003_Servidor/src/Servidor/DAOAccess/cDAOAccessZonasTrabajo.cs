/*
 * Maps cZonasTrabajo objects onto the ZonasTrabajo table through conexionAccess: inserts, updates
 * and deletes go through EjecutarOperacion, and reads go through EjecutarConsulta. Every method
 * builds its own conexionAccess and parameter list, so calls share no state and can be made in any
 * order. Write methods return the row count that EjecutarOperacion reports, and readers return a
 * DataTable with all columns of the matching rows. Agregar, Eliminar, Modificar and GetAll wrap
 * any failure in an Exception with a Spanish message and keep the original as InnerException; the
 * other methods let exceptions pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Servidor.cDAOAccess;
using Negocio.Funciones;
using Entidades;
using System.Data;

namespace Servidor.cDAOAccess
{
    /// <summary>
    /// The class holds no fields, so one instance can be reused for any number of calls, or a new
    /// one can be created for each call.
    /// </summary>
    public class cDAOAccessZonasTrabajo
    {

        public cDAOAccessZonasTrabajo()
        {

        }

        /// <summary>
        ///  Método para insertar un registro en la tabla  ZonasTrabajo
        /// </summary>
        /// <param name="zonas">Es un Objetos de tipo  cZonasTrabajo</param>
        /// <returns>Número de registros insertados</returns>
        public int Agregar(Entidades.cZonasTrabajo zonas)
        {
            // filas is only returned when the insert completes; if the insert throws, control
            // leaves through the catch block and never reaches the return.
            int filas = 0;
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            OleDbParameter parametroLatitud = new OleDbParameter();
            parametroLatitud.ParameterName = "Latitud";
            // An empty Latitud is stored as NULL rather than as an empty string. Latitud must not
            // be null, because reading Length on null throws NullReferenceException before any SQL
            // is sent. For example, "" is sent as DBNull, while "-34.6" is sent as that text.
            if (zonas.Latitud.Length>0)
                parametroLatitud.Value = zonas.Latitud;
            else
                parametroLatitud.Value =System.DBNull.Value;
            parametros.Add(parametroLatitud);

            OleDbParameter parametroLongitud = new OleDbParameter();
            parametroLongitud.ParameterName = "Longitud";
            // Longitud follows the same rule as Latitud: an empty value becomes NULL, and a null
            // value throws here.
            if (zonas.Longitud.Length>0)
                parametroLongitud.Value = zonas.Longitud;
            else
                parametroLongitud.Value =System.DBNull.Value;

            parametros.Add(parametroLongitud);

            OleDbParameter parametroNombre = new OleDbParameter();
            parametroNombre.ParameterName = "Nombre";
            // Nombre, Radio and the two tolerance values are passed as they are, with no
            // empty-to-NULL conversion, so an empty Nombre is stored as an empty string.
            parametroNombre.Value = zonas.Nombre;
            parametros.Add(parametroNombre);

            OleDbParameter parametroRadio = new OleDbParameter();
            parametroRadio.ParameterName = "Radio";
            parametroRadio.Value = zonas.Radio;
            parametros.Add(parametroRadio);

            OleDbParameter parametroRadioTolerancia = new OleDbParameter();
            parametroRadioTolerancia.ParameterName = "RadioTolerancia";
            parametroRadioTolerancia.Value = zonas.RadioTolerancia;
            parametros.Add(parametroRadioTolerancia);

            OleDbParameter parametroTiempoTolerancia = new OleDbParameter();
            parametroTiempoTolerancia.ParameterName = "TiempoTolerancia";
            parametroTiempoTolerancia.Value = zonas.TiempoTolerancia;
            parametros.Add(parametroTiempoTolerancia);

            try
            {
                // OLE DB binds parameters by position, not by name. If conexionAccess hands the
                // list to the command in this order, the Add calls above must follow the order of
                // the placeholders here. Positional binding is also why the @Tiempotolerancia
                // spelling still receives the TiempoTolerancia value.
                filas = Con.EjecutarOperacion("insert into ZonasTrabajo (Latitud, Longitud, Nombre"+
                                                                        ",Radio, RadioTolerancia, Tiempotolerancia) "+
                                                                        " values (@Latitud, @Longitud, @Nombre"+
                                                                        ",@Radio, @RadioTolerancia, @Tiempotolerancia);", parametros, CommandType.Text);
            }
            catch (System.Exception ex)
            {

                // The original exception is kept as InnerException, so callers see the generic
                // message first and the database error beneath it.
                throw new System.Exception("Error Insertando Registro en ZonasTrabajo", ex);
            }
            return filas;   
        }


        /// <summary>
        /// Metodo para eliminar un registro de la tabla
        /// </summary>
        /// <param name="zonas">Es un Objetos de tipo  cZonasTrabajo</param>
        /// <returns>Número de registros eliminados</returns>
        public int Eliminar(Entidades.cZonasTrabajo zonas)
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            // Only the key is read from zonas; its other properties play no part in the delete.
            OleDbParameter parametroIdZonaTrabajo = new OleDbParameter("IdZonaTrabajo", zonas.IdZonaTrabajo); 
            int filas = 0;
            parametros.Add(parametroIdZonaTrabajo);



            try
            {
                filas= Con.EjecutarOperacion("delete from ZonasTrabajo where IdZonaTrabajo = @IdZonaTrabajo;", parametros, CommandType.Text);
            }
            catch (System.Exception ex)
            {

                throw new System.Exception("Error Eliminado Registro en ZonasTrabajo", ex);
            }
            return filas;   

        }

        /// <summary>
        /// Removes every row of ZonasTrabajo using an empty parameter list, because the statement
        /// has no placeholders. Unlike Agregar, Eliminar and Modificar, a failure here reaches the
        /// caller without being wrapped.
        /// </summary>
        public int Vaciar()
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            return Con.EjecutarOperacion("delete from ZonasTrabajo",parametros, CommandType.Text);
        }


        /// <summary>
        /// Método para modificar un registro de la tabla ZonasTrabajo
        /// </summary>
        /// <param name="zonas">Es un Objetos de tipo  cZonasTrabajo</param>
        /// <returns>Número de registros Modificados</returns>
        public int Modificar(Entidades.cZonasTrabajo zonas)
        {
            int filas = 0;
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            // Latitud and Longitud follow the same empty-to-NULL rule as in Agregar, so an update
            // with an empty Latitud clears the stored value.
            OleDbParameter parametroLatitud = new OleDbParameter();
            parametroLatitud.ParameterName = "Latitud";
            if (zonas.Latitud.Length > 0)
                parametroLatitud.Value = zonas.Latitud;
            else
                parametroLatitud.Value = System.DBNull.Value;
            parametros.Add(parametroLatitud);

            OleDbParameter parametroLongitud = new OleDbParameter();
            parametroLongitud.ParameterName = "Longitud";
            if (zonas.Longitud.Length > 0)
                parametroLongitud.Value = zonas.Longitud;
            else
                parametroLongitud.Value = System.DBNull.Value;

            parametros.Add(parametroLongitud);

            OleDbParameter parametroNombre = new OleDbParameter();
            parametroNombre.ParameterName = "Nombre";
            parametroNombre.Value = zonas.Nombre;
            parametros.Add(parametroNombre);

            OleDbParameter parametroRadio = new OleDbParameter();
            parametroRadio.ParameterName = "Radio";
            parametroRadio.Value = zonas.Radio;
            parametros.Add(parametroRadio);


            OleDbParameter parametroRadioTolerancia = new OleDbParameter();
            parametroRadioTolerancia.ParameterName = "RadioTolerancia";
            parametroRadioTolerancia.Value = zonas.RadioTolerancia;
            parametros.Add(parametroRadioTolerancia);

            OleDbParameter parametroTiempoTolerancia = new OleDbParameter();
            parametroTiempoTolerancia.ParameterName = "TiempoTolerancia";
            parametroTiempoTolerancia.Value =zonas.TiempoTolerancia;
            parametros.Add(parametroTiempoTolerancia);

            // The key is added last because its placeholder comes last in the UPDATE text. With
            // positional binding, moving this Add would pair the id with a different column.
            OleDbParameter parametroIdZonaTrabajo = new OleDbParameter("IdZonaTrabajo", zonas.IdZonaTrabajo); 
            parametros.Add(parametroIdZonaTrabajo);

            try
            {
                // Every editable column is overwritten from zonas. A caller who changes one field
                // must pass an object with all the other fields filled in, or those columns are
                // replaced with whatever the object holds. For example, with IdZonaTrabajo 7, only
                // rows whose key is 7 are written.
                filas = Con.EjecutarOperacion("update ZonasTrabajo set Latitud =@Latitud, "+
                                                                        "Longitud =@Longitud, " +
                                                                        "Nombre =@Nombre, " +
                                                                        " Radio =@Radio, " +
                                                                        "RadioTolerancia =@RadioTolerancia, " +
                                                                        "Tiempotolerancia =@Tiempotolerancia" +
                                                                        " where IdZonaTrabajo =@IdZonaTrabajo " +
                                                                        "", parametros, CommandType.Text);
            }
            catch (Exception ex)
            {

                throw new Exception("Error Insertando Registro en ZonasTrabajo", ex);
            }
            return filas;   
        }

        public DataTable BuscarID(Entidades.cZonasTrabajo zona)
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            // Only the id is read from zona; with a single parameter, the order of binding plays
            // no part.
            OleDbParameter parametroIdZonaTrabajo = new OleDbParameter("IdZonatrabajo", zona.IdZonaTrabajo);
            parametros.Add(parametroIdZonaTrabajo);

            DataTable tabla = new DataTable("ZonasTrabajo");
            
            // The empty table created above is replaced by the object EjecutarConsulta returns.
            // Errors from the query are not wrapped here and reach the caller unchanged.
            tabla = Con.EjecutarConsulta("select * from ZonasTrabajo where IdZonatrabajo = @IdZonatrabajo", parametros, CommandType.Text);   
            
            return tabla;
        }

        public DataTable GetAll()
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            DataTable tabla = new DataTable("ZonasTrabajo");
			try
			{
                // The parameter list is empty because the query has no placeholders. Rows come
                // back in whatever order the database supplies, since there is no ORDER BY.
                tabla = Con.EjecutarConsulta("select * from ZonasTrabajo", parametros, CommandType.Text);
			}
			catch (Exception ex)
			{
				// Any failure from the query is rethrown with this message and kept as
				// InnerException.
				throw new Exception("Error Obteniendo Todos los datos ZonasTrabajo", ex);
			}
			finally
			{

			}
			return tabla;
        }

        /// <summary>
        /// Takes no zone data and forwards the call to conexionAccess.compactarBase, returning its
        /// result unchanged.
        /// </summary>
        public int compactarBaseDatos()
        {
            conexionAccess Con = new conexionAccess();

            return Con.compactarBase();
        }

        public DataTable buscarrByNombre(Entidades.cZonasTrabajo zona)
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            // The match uses SQL equality on Nombre, so only rows whose whole name equals
            // zona.Nombre are returned, not partial matches. If several zones share that name, all
            // of them come back.
            OleDbParameter parametroNombre = new OleDbParameter("Nombre", zona.Nombre);
            parametros.Add(parametroNombre);

            DataTable tabla = new DataTable("ZonasTrabajo");

            // Errors from this query are not wrapped and reach the caller as EjecutarConsulta
            // raises them.
            tabla = Con.EjecutarConsulta("select * from ZonasTrabajo where Nombre = @Nombre", parametros, CommandType.Text);

            return tabla;
        }

    }
}
