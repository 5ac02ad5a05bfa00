/*
 * Stores and reads the general settings in the ParametrosGenerales table of the Access database,
 * each method going through its own conexionAccess, so the class keeps no state between calls.
 * Agregar and Modificar turn a cParametrosGenerales into an ordered list of OleDb parameters,
 * mapping empty optional values to DBNull. The list goes to EjecutarOperacion, which opens the
 * connection, runs the statement and closes it again. Eliminar and Vaciar delete rows, GetAll
 * returns the whole table through EjecutarConsulta, and compactarBaseDatos hands compaction of the
 * database file to conexionAccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Entidades;

namespace Servidor.cDAOAccess
{
    public class cDAOAccessParametrosGenerales
    {
        public cDAOAccessParametrosGenerales()
        {
        }

        /// <summary>
        /// agregar un registro en la tabla parametrosGenerales
        /// </summary>
        /// <param name="pGenerales"></param>
        /// <returns></returns>
        public int Agregar(cParametrosGenerales pGenerales)
        {

            // Holds the row count that ExecuteNonQuery reports; any failure is rethrown below, so
            // the method only returns after the statement has run.
            int retorno = 0;

            // Each call builds a fresh connection whose directory and file name are read from
            // configuration in the conexionAccess constructor.
            conexionAccess conex = new conexionAccess();
            // Jet OLEDB binds parameters by position, not by name, so the order they are added to
            // this list must match the order of the placeholders in the INSERT statement.
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();

            
            // The directory is sent as given, with no empty-to-DBNull conversion as the optional
            // fields below have.
            OleDbParameter DirectorioArchivoFichadasParam = new OleDbParameter("DirectorioArchivoFichadas", pGenerales.DirectorioArchivoFichadas);
            listaParametros.Add(DirectorioArchivoFichadasParam);


            OleDbParameter FEZParam = new OleDbParameter();
            FEZParam.ParameterName = "FEZ";
            // Only the first element of FEZ is stored, converted to a string; for example a value
            // "S..." is saved as "S", and an empty value is saved as NULL.
            if (pGenerales.FEZ.Length > 0)
                FEZParam.Value = pGenerales.FEZ[0].ToString();
            else
                FEZParam.Value = DBNull.Value;

            listaParametros.Add(FEZParam);

            OleDbParameter FMParam = new OleDbParameter();
            FMParam.ParameterName = "FM";
            // FM follows the same rule as FEZ: first element only, or NULL when empty.
            if (pGenerales.FM.Length > 0)
                FMParam.Value = pGenerales.FM[0].ToString();
            else
                FMParam.Value = DBNull.Value;

            listaParametros.Add(FMParam);


            OleDbParameter parametroFSZ = new OleDbParameter();
            parametroFSZ.ParameterName = "FSZ";
            // Unlike FEZ and FM, FSZ has no DBNull branch; its first element is always what is
            // sent.
            parametroFSZ.Value = pGenerales.FSZ[0].ToString();

            listaParametros.Add(parametroFSZ);

            OleDbParameter parametronombreArchivoFichadas = new OleDbParameter();
            parametronombreArchivoFichadas.ParameterName = "NombreArchivoFichadas";
            parametronombreArchivoFichadas.Value = pGenerales.NombreArchivoFichadas;

            listaParametros.Add(parametronombreArchivoFichadas);

            OleDbParameter OpcionSobrescribirArchivoParametro = new OleDbParameter();
            OpcionSobrescribirArchivoParametro.ParameterName = "OpcionSobrescribirArchivo";
            // Here and for PuertoTCP, RadioTolerancia and RadioZona the whole string is stored
            // when it is non-empty, and NULL when its length is zero.
            if (pGenerales.OpcionSobrescribirArchivo.Length > 0)
                OpcionSobrescribirArchivoParametro.Value = pGenerales.OpcionSobrescribirArchivo;
            else
                OpcionSobrescribirArchivoParametro.Value = DBNull.Value;

            listaParametros.Add(OpcionSobrescribirArchivoParametro);

            OleDbParameter PuertoTCPParametro = new OleDbParameter();
            PuertoTCPParametro.ParameterName = "PuertoTCP";
            if (pGenerales.PuertoTCP.Length > 0)
                PuertoTCPParametro.Value = pGenerales.PuertoTCP;
            else
                PuertoTCPParametro.Value = DBNull.Value;

            listaParametros.Add(PuertoTCPParametro);

            OleDbParameter RadioToleranciaParametro = new OleDbParameter();
            RadioToleranciaParametro.ParameterName = "RadioTolerancia";
            if (pGenerales.RadioTolerancia.Length > 0)
                RadioToleranciaParametro.Value = pGenerales.RadioTolerancia;
            else
                RadioToleranciaParametro.Value = DBNull.Value;

            listaParametros.Add(RadioToleranciaParametro);


            OleDbParameter RadioZonaParametro = new OleDbParameter();
            RadioZonaParametro.ParameterName = "RadioZona";
            if (pGenerales.RadioZona.Length > 0)
                RadioZonaParametro.Value = pGenerales.RadioZona;
            else
                RadioZonaParametro.Value = DBNull.Value;

            listaParametros.Add(RadioZonaParametro);

            OleDbParameter opcionMascaraNombreArchivoParam = new OleDbParameter();
            opcionMascaraNombreArchivoParam.ParameterName = "opcionMascaraNombreArchivo";
            // This field is checked for null before Length, so both a null and an empty value end
            // up as NULL in the table.
            if (pGenerales.OpcionMascaraNombreArchivo != null && pGenerales.OpcionMascaraNombreArchivo.Length > 0)
                opcionMascaraNombreArchivoParam.Value = pGenerales.OpcionMascaraNombreArchivo;
            else
                opcionMascaraNombreArchivoParam.Value = DBNull.Value;

            listaParametros.Add(opcionMascaraNombreArchivoParam);
            
            OleDbParameter FHTParam = new OleDbParameter();
            FHTParam.ParameterName = "FHT";
            // FHT combines both rules: null or empty gives NULL, otherwise only its first element
            // is stored as a string.
            if (pGenerales.FHT != null && pGenerales.FHT.Length > 0)
                FHTParam.Value = pGenerales.FHT[0].ToString();
            else
                FHTParam.Value = DBNull.Value;

            listaParametros.Add(FHTParam);
            
            try
            {
                // The columns and placeholders run in the same order as the parameter list built
                // above; adding a column means adding its parameter at the matching position.
                retorno = conex.EjecutarOperacion("insert into ParametrosGenerales (DirectorioArchivoFichadas,FEZ,FM,FSZ,  NombreArchivoFichadas, OpcionSobrescribirArchivo,PuertoTCP,RadioTolerancia,RadioZona,opcionMascaraNombreArchivo,FHT) " +
                    " values ( @DirectorioArchivoFichadas,@FEZ,@FM,@FSZ,  @NombreArchivoFichadas, @OpcionSobrescribirArchivo,@PuertoTCP,@RadioTolerancia,@RadioZona,@opcionMascaraNombreArchivo,@FHT) ;",
                    listaParametros, CommandType.Text);

            }
            catch (Exception e)
            {
                // Any failure, including the connection error thrown by EjecutarOperacion, is
                // wrapped with a table-specific message while the original stays available as the
                // inner exception.
                throw new Exception("Error Insertando Registro en ParametrosGenerales", e);
            }
            return retorno;

        }


        /// <summary>
        /// metodo para eliminar un registro en la tabla parametrosGenerales
        /// </summary>
        /// <param name="pGenerales"> el registro con el identificador de la fila a eliminar</param>
        /// <returns></returns>
        public int Eliminar(cParametrosGenerales pGenerales)
        {
            conexionAccess conex = new conexionAccess();
            List<System.Data.OleDb.OleDbParameter> listaParametros = new List<OleDbParameter>();
            // Only the identifier is read from the record; the other settings play no part in the
            // delete.
            OleDbParameter parametroIdParametrosGenerales = new OleDbParameter("IdParametrosGenerales", pGenerales.IdParametrosGenerales);

            int retorno = 0;

            listaParametros.Add(parametroIdParametrosGenerales);
            try
            {
                // Returns the number of rows deleted, so 0 means no row had that identifier.
                retorno = conex.EjecutarOperacion("delete from ParametrosGenerales where IdParametrosGenerales = @IdParametrosGenerales;", listaParametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Eliminado Registro en ParametrosGenerales", e);
            }
            return retorno;
        }

        /// <summary>
        /// metodo para vaciar la tabla parametros generales
        /// </summary>
        /// <returns></returns>
        public int Vaciar()
        {
            conexionAccess conex = new conexionAccess();
            List<System.Data.OleDb.OleDbParameter> listaParametros = new List<OleDbParameter>();
            // Removes every row and returns how many were deleted; with no try/catch here, a
            // connection failure reaches the caller as the unwrapped exception from
            // EjecutarOperacion.
            return conex.EjecutarOperacion("delete from ParametrosGenerales", listaParametros, CommandType.Text);
        }


        /// <summary>
        /// metodo para modificar en la tabla parametrosGenerales
        /// </summary>
        /// <param name="pGenerales"></param>
        /// <returns></returns>
        public int Modificar(cParametrosGenerales pGenerales)
        {

            int retorno = 0;

            conexionAccess conex = new conexionAccess();
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();
            // Modificar builds the same parameters in the same order as Agregar and then appends
            // the identifier last, because that is where its placeholder sits, in the WHERE
            // clause.
            OleDbParameter DirectorioArchivoFichadasParam = new OleDbParameter("DirectorioArchivoFichadas", pGenerales.DirectorioArchivoFichadas);
            listaParametros.Add(DirectorioArchivoFichadasParam);

            OleDbParameter FEZParam = new OleDbParameter();
            FEZParam.ParameterName = "FEZ";
            if (pGenerales.FEZ.Length > 0)
                FEZParam.Value = pGenerales.FEZ[0].ToString();
            else
                FEZParam.Value = DBNull.Value;

            listaParametros.Add(FEZParam);


            OleDbParameter FMParam = new OleDbParameter();
            FMParam.ParameterName = "FM";
            if (pGenerales.FM.Length > 0)
                FMParam.Value = pGenerales.FM[0].ToString();
            else
                FMParam.Value = DBNull.Value;

            listaParametros.Add(FMParam);


            OleDbParameter parametroFSZ = new OleDbParameter();
            parametroFSZ.ParameterName = "FSZ";
            parametroFSZ.Value = pGenerales.FSZ[0].ToString();

            listaParametros.Add(parametroFSZ);

            OleDbParameter parametronombreArchivoFichadas = new OleDbParameter();
            parametronombreArchivoFichadas.ParameterName = "NombreArchivoFichadas";
            parametronombreArchivoFichadas.Value = pGenerales.NombreArchivoFichadas;

            listaParametros.Add(parametronombreArchivoFichadas);

            OleDbParameter OpcionSobrescribirArchivoParametro = new OleDbParameter();
            OpcionSobrescribirArchivoParametro.ParameterName = "OpcionSobrescribirArchivo";
            if (pGenerales.OpcionSobrescribirArchivo.Length > 0)
                OpcionSobrescribirArchivoParametro.Value = pGenerales.OpcionSobrescribirArchivo;
            else
                OpcionSobrescribirArchivoParametro.Value = DBNull.Value;

            listaParametros.Add(OpcionSobrescribirArchivoParametro);

            OleDbParameter PuertoTCPParametro = new OleDbParameter();
            PuertoTCPParametro.ParameterName = "PuertoTCP";
            // The type is fixed to String here, so even a DBNull value is sent as a text
            // parameter; in Agregar OleDb infers the type from the value instead.
            PuertoTCPParametro.DbType = DbType.String;
            if (pGenerales.PuertoTCP.Length > 0)
                PuertoTCPParametro.Value = pGenerales.PuertoTCP;
            else
                PuertoTCPParametro.Value = DBNull.Value;

            listaParametros.Add(PuertoTCPParametro);

            OleDbParameter RadioToleranciaParametro = new OleDbParameter();
            RadioToleranciaParametro.ParameterName = "RadioTolerancia";
            if (pGenerales.RadioTolerancia.Length > 0)
                RadioToleranciaParametro.Value = pGenerales.RadioTolerancia;
            else
                RadioToleranciaParametro.Value = DBNull.Value;

            listaParametros.Add(RadioToleranciaParametro);


            OleDbParameter RadioZonaParametro = new OleDbParameter();
            RadioZonaParametro.ParameterName = "RadioZona";
            if (pGenerales.RadioZona.Length > 0)
                RadioZonaParametro.Value = pGenerales.RadioZona;
            else
                RadioZonaParametro.Value = DBNull.Value;

            listaParametros.Add(RadioZonaParametro);

            //opcionMascaraNombreArchivo
            OleDbParameter opcionMascaraNombreArchivoParam = new OleDbParameter();
            opcionMascaraNombreArchivoParam.ParameterName = "opcionMascaraNombreArchivo";
            if (pGenerales.OpcionMascaraNombreArchivo != null && pGenerales.OpcionMascaraNombreArchivo.Length > 0)
                opcionMascaraNombreArchivoParam.Value = pGenerales.OpcionMascaraNombreArchivo;
            else
                opcionMascaraNombreArchivoParam.Value = DBNull.Value;

            listaParametros.Add(opcionMascaraNombreArchivoParam);
            
            //FHT

            OleDbParameter FHTParam = new OleDbParameter();
            FHTParam.ParameterName = "FHT";
            if (pGenerales.FHT != null && pGenerales.FHT.Length > 0)
                FHTParam.Value = pGenerales.FHT[0].ToString();
            else
                FHTParam.Value = DBNull.Value;

            listaParametros.Add(FHTParam);

            // The lowercase name differs from the @IdParametrosGenerales placeholder, but binding
            // is positional, so as the last parameter it fills the WHERE clause.
            OleDbParameter IdParametrosGeneralesParam = new OleDbParameter("idParametrosGenerales", pGenerales.IdParametrosGenerales);
            listaParametros.Add(IdParametrosGeneralesParam);


            try
            {
                   // Only the row whose IdParametrosGenerales matches is updated; the returned
                   // count is 0 when no row has that identifier.
                   retorno = conex.EjecutarOperacion("update ParametrosGenerales set DirectorioArchivoFichadas =  @DirectorioArchivoFichadas, " +
                    "FEZ = @FEZ,FM =@FM ,FSZ = @FSZ,  NombreArchivoFichadas = @NombreArchivoFichadas ," +
                    "OpcionSobrescribirArchivo = @OpcionSobrescribirArchivo,  " +
                    "PuertoTCP = @PuertoTCP,RadioTolerancia = @RadioTolerancia  ," +
                    "RadioZona = @RadioZona, opcionMascaraNombreArchivo = @opcionMascaraNombreArchivo , " +
                        "FHT=@FHT where IdParametrosGenerales = @IdParametrosGenerales ", 
                    listaParametros, CommandType.Text);

            }
            catch (Exception e)
            {
                // Errors from the update are wrapped the same way as in Agregar, keeping the
                // original exception as the inner one.
                throw new Exception("Error Insertando Registro en ParametrosGenerales", e);
            }
            return retorno;

        }

        /// <summary>
        /// metodo para obtener los datos de ParametrosGenerales
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
          
            conexionAccess conex = new conexionAccess();
            List<OleDbParameter> listaParametros = new List<OleDbParameter>();
            // This named table is replaced by the one EjecutarConsulta returns, so the caller
            // receives that table rather than this instance.
            DataTable tabla = new DataTable("ParametrosGenerales");
            
            try
            {
                // EjecutarConsulta uses a data adapter whose Fill opens the closed connection and
                // closes it again afterwards, so no explicit connect is needed; Jet matches table
                // names regardless of case.
                tabla = conex.EjecutarConsulta("select * from parametrosGenerales", listaParametros, CommandType.Text);

            }
            catch (Exception e)
            {
                throw new Exception("Error Obteniendo Todos los datos en parametros Generales", e);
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
            conexionAccess conex = new conexionAccess();

            // Compaction writes a copy named "new_" plus the database file name and then replaces
            // the original with it; errors are only written to the console, and the result is 0 on
            // success or -1 on failure.
            return conex.compactarBase();
        }
    }
}
