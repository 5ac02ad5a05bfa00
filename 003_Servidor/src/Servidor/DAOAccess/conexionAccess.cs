using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using JRO;
using Negocio.Funciones;

namespace Servidor.cDAOAccess
{
    /// <summary>
    /// Clase representa una conexion a una base de datos access configurada por default
    /// </summary>
    public class conexionAccess
    {
        /// <summary>
        /// Wraps one OleDbConnection to the Access file named in configuration. Each operation
        /// opens and closes it, so no connection stays open between calls.
        /// </summary>
        private string _DirBaseDatos;
        private string _FileAccess;
        private string _cadenaConexion;
        public string FileAccess
        {
            get { return _FileAccess; }
            set { _FileAccess = value; }
        }
        public string DirBaseDatos
        {
            get { return _DirBaseDatos; }
            set { _DirBaseDatos = value; }
        }
        public string CadenaConexion
        {
            get { return _cadenaConexion; }
            set { _cadenaConexion = value; }
        }
        private OleDbConnection conexion;
        private Exception errorConexion;
        /// <summary>
        /// Constructor de Default de la clase conexión para access
        /// </summary>
        public conexionAccess()
        {
            String DirBase; String Archivo;
            cConfigurationManager conf = new cConfigurationManager();
            DirBase=""; Archivo="";
            conf.LeerConfiguracion(ref DirBase, ref Archivo);
            // A separator is appended, so the configured file must be a bare name. For example,
            // directory C:\datos and file base.mdb give C:\datos\base.mdb.
            DirBaseDatos = DirBase + "\\";
            FileAccess = Archivo;
            CadenaConexion = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DirBaseDatos +FileAccess + ";Persist Security Info=False;Jet OLEDB:Database Password=<DB_PASSWORD>";
            // The connection is created here but opened only for each operation.
            conexion = new OleDbConnection(CadenaConexion);
        }

        /// <summary>
        /// Método que realiza la conexión
        /// </summary>
        /// <returns></returns>
        private bool Conectar()
        {
            try
            {

                // Opening a connection that is already open throws, so every successful Conectar
                // must be paired with Desconectar.
                conexion.Open();
                return true;
            }
            catch (Exception e)
            {

                // The exception is kept so the caller can attach it as the inner exception of its
                // own error.
                errorConexion = e;
                return false;
            }
        }

        /// <summary>
        ///Método que cierra la conexion a la base de datos
        /// </summary>
        private void Desconectar()
        {
            conexion.Close();
        }

        /// <summary>
        /// Mpetodo para ejecutar una sentencia sql
        /// </summary>
        /// <param name="sentencia">sentencia sql</param>
        /// <param name="listaParametros">lista de parametros</param>
        /// <param name="tipoComando">tipo de comando de la sentencia sql</param>
        /// <returns></returns>
        public int EjecutarOperacion(string sentencia, List<OleDbParameter> listaParametros, CommandType tipoComando)
        {

            int retorno = 0;

            if (Conectar())
            {
                OleDbCommand comando = new OleDbCommand();
                comando.CommandText = sentencia;
                comando.CommandType = tipoComando;
                //recorre la lista de parametro y las agrega al comando
                foreach (var p in listaParametros)
                {
                    // A parameter can belong to only one command's collection at a time, so
                    // callers build a new list for each call.
                    comando.Parameters.Add(p);
                }
                comando.Connection = conexion;
                //ejecuta el comando
                try
                {
                    retorno = comando.ExecuteNonQuery();
                }
                finally
                {
                    // Placed in finally so the connection is closed even when the statement
                    // throws.
                    Desconectar();
                }
            }
            else
            {//en el caso que no se conecte excepcion
                throw new Exception(" no se pudo conectar a la base de datos", errorConexion);
            }
            return retorno;

        }
        /// <summary>
        /// Mpetodo para ejecutar una sentencia sql y retorna una tabla
        /// </summary>
        /// <param name="sentencia">sentencia sql</param>
        /// <param name="listaParametros">lista de parametros</param>
        /// <param name="tipoComando">tipo de comando sql</param>
        /// <returns></returns>
        public DataTable EjecutarConsulta(string sentencia, List<OleDbParameter> listaParametros, CommandType tipoComando)
        {
            
            //configuracion del comando
            OleDbDataAdapter daAdaptador = new OleDbDataAdapter();
            // There is no Conectar here because Fill opens a closed connection itself and closes
            // it again when done.
            daAdaptador.SelectCommand = new OleDbCommand(sentencia, conexion);
            daAdaptador.SelectCommand.CommandType = tipoComando;
            foreach (var p in listaParametros)
            {
                daAdaptador.SelectCommand.Parameters.Add(p);
            }
            //creacion del datatable
            DataTable tabla = new DataTable();
            //carga de datos
            try
            {
                daAdaptador.Fill(tabla);
            }
            catch (Exception e)
            {
                throw new Exception("Error Llenando tabla", e);
            }

            return tabla;
        }
        /// <summary>
        /// Método para ejecutar sentencias escalares
        /// </summary>
        /// <param name="sentencia"></param>
        /// <param name="listaParametros"></param>
        /// <param name="tipoComando"></param>
        /// <returns></returns>
        public int EjecutarEscalar(string sentencia, List<OleDbParameter> listaParametros, CommandType tipoComando)
        {

            int retorno = 0;

            if (Conectar())
            {
                OleDbCommand comando = new OleDbCommand();
                comando.CommandText = sentencia;
                comando.CommandType = tipoComando;
                //recorre la lista de parametro y las agrega al comando
                foreach (var p in listaParametros)
                {
                    comando.Parameters.Add(p);
                }
                comando.Connection = conexion;
                //ejecuta el comando
                try
                {
                    // The cast needs the first column of the first row to be a non-null Int32. No
                    // rows, or any other numeric type, makes this line throw.
                    retorno = (int)comando.ExecuteScalar();
                }
                finally
                {
                    Desconectar();
                }
            }
            else
            {
                //en el caso que no se conecte excepcion
                throw new Exception(" no se pudo conectar a la base de datos", errorConexion);
            }
            return retorno;

        }

        public int compactarBase()
        {
        // ejecutar el comando para compactar la base
            
           int ret_valor = -1;
            try
            {
            // Creates the Jet engine COM object from its CLSID at run time.
            Guid guid = new Guid("DE88C160-FF2C-11D1-BB6F-00C04FAE22DA");
            Type COMType = System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(guid);
            JetEngine jro = (JRO.JetEngine)Activator.CreateInstance(COMType);

            string oldBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DirBaseDatos + FileAccess;
                    //usar un archivo temporal  porque no puedo compactar la mismo archivo que esta en uso
            string newBase = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DirBaseDatos + "new_" + FileAccess;

            
                //COMPACT
                jro.CompactDatabase(oldBase, newBase);
                //BORRAR EL VIEJO Y RENOMBRAR AL VIEJO EL NUEVO COMPACTADO
                pisarArchivo(DirBaseDatos, FileAccess, "new_" + FileAccess);
                // Reached only when both the compaction and the file swap finished without error.
                ret_valor = 0;
            }
            catch (Exception e)
            {
                // Errors are reported only on the console and through the -1 result, never thrown.
                Console.Write("Ocurrió el siguiente error: " + e.Message);
            }


            return ret_valor;

        }
        /// <summary>
        /// Mpetodo para pisar el archivo original por el que se compacto
        /// </summary>
        /// <param name="directorio"></param>
        /// <param name="nombreOriginal"></param>
        /// <param name="nombreTmp"></param>
        private void pisarArchivo(String directorio, String nombreOriginal, String nombreTmp)
        {
          string pathOriginal = directorio + nombreOriginal;
          string pathTmp = directorio + nombreTmp;

            // When the original file is missing, nothing is moved and the compacted copy stays
            // under the new_ name.
            if(File.Exists(pathOriginal)){
                // File.Move fails if the target already exists, so the original has to be deleted
                // first.
                File.Delete(pathOriginal);
                File.Move(pathTmp, pathOriginal);
            }
        }
    }
}
