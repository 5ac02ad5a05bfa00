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
            int filas = 0;
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            OleDbParameter Parametro0 = new OleDbParameter();
            Parametro0.ParameterName = "Latitud";
            if (zonas.Latitud.Length>0)
                Parametro0.Value = zonas.Latitud;
            else
                Parametro0.Value =System.DBNull.Value;
            parametros.Add(Parametro0);

            OleDbParameter Parametro1 = new OleDbParameter();
            Parametro1.ParameterName = "Longitud";
            if (zonas.Longitud.Length>0)
                Parametro1.Value = zonas.Longitud;
            else
                Parametro1.Value =System.DBNull.Value;

            parametros.Add(Parametro1);

            OleDbParameter Parametro2 = new OleDbParameter();
            Parametro2.ParameterName = "Nombre";
            Parametro2.Value = zonas.Nombre;
            parametros.Add(Parametro2);

            OleDbParameter Parametro3 = new OleDbParameter();
            Parametro3.ParameterName = "Radio";
            Parametro3.Value = zonas.Radio;
            parametros.Add(Parametro3);

            OleDbParameter Parametro4 = new OleDbParameter();
            Parametro4.ParameterName = "RadioTolerancia";
            Parametro4.Value = zonas.RadioTolerancia;
            parametros.Add(Parametro4);

            OleDbParameter Parametro5 = new OleDbParameter();
            Parametro5.ParameterName = "TiempoTolerancia";
            Parametro5.Value = zonas.TiempoTolerancia;
            parametros.Add(Parametro5);

            try
            {
                filas = Con.EjecutarOperacion("insert into ZonasTrabajo (Latitud, Longitud, Nombre"+
                                                                        ",Radio, RadioTolerancia, Tiempotolerancia) "+
                                                                        " values (@Latitud, @Longitud, @Nombre"+
                                                                        ",@Radio, @RadioTolerancia, @Tiempotolerancia);", parametros, CommandType.Text);
            }
            catch (System.Exception ex)
            {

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

            OleDbParameter Parametro0 = new OleDbParameter("IdZonaTrabajo", zonas.IdZonaTrabajo); 
            int filas = 0;
            parametros.Add(Parametro0);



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

            OleDbParameter Parametro0 = new OleDbParameter();
            Parametro0.ParameterName = "Latitud";
            if (zonas.Latitud.Length > 0)
                Parametro0.Value = zonas.Latitud;
            else
                Parametro0.Value = System.DBNull.Value;
            parametros.Add(Parametro0);

            OleDbParameter Parametro1 = new OleDbParameter();
            Parametro1.ParameterName = "Longitud";
            if (zonas.Longitud.Length > 0)
                Parametro1.Value = zonas.Longitud;
            else
                Parametro1.Value = System.DBNull.Value;

            parametros.Add(Parametro1);

            OleDbParameter Parametro2 = new OleDbParameter();
            Parametro2.ParameterName = "Nombre";
            Parametro2.Value = zonas.Nombre;
            parametros.Add(Parametro2);

            OleDbParameter Parametro3 = new OleDbParameter();
            Parametro3.ParameterName = "Radio";
            Parametro3.Value = zonas.Radio;
            parametros.Add(Parametro3);


            OleDbParameter Parametro4 = new OleDbParameter();
            Parametro4.ParameterName = "RadioTolerancia";
            Parametro4.Value = zonas.RadioTolerancia;
            parametros.Add(Parametro4);

            OleDbParameter Parametro5 = new OleDbParameter();
            Parametro5.ParameterName = "TiempoTolerancia";
            Parametro5.Value =zonas.TiempoTolerancia;
            parametros.Add(Parametro5);

            OleDbParameter Parametro6 = new OleDbParameter("IdZonaTrabajo", zonas.IdZonaTrabajo); 
            parametros.Add(Parametro6);

            try
            {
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

            OleDbParameter Parametro0 = new OleDbParameter("IdZonatrabajo", zona.IdZonaTrabajo);
            parametros.Add(Parametro0);

            DataTable tabla = new DataTable("ZonasTrabajo");
            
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
                tabla = Con.EjecutarConsulta("select * from ZonasTrabajo", parametros, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw new Exception("Error Obteniendo Todos los datos ZonasTrabajo", ex);
			}
			finally
			{

			}
			return tabla;
        }

        public int compactarBaseDatos()
        {
            conexionAccess Con = new conexionAccess();

            return Con.compactarBase();
        }

        public DataTable buscarrByNombre(Entidades.cZonasTrabajo zona)
        {
            conexionAccess Con = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            OleDbParameter Parametro0 = new OleDbParameter("Nombre", zona.Nombre);
            parametros.Add(Parametro0);

            DataTable tabla = new DataTable("ZonasTrabajo");

            tabla = Con.EjecutarConsulta("select * from ZonasTrabajo where Nombre = @Nombre", parametros, CommandType.Text);

            return tabla;
        }

    }
}
