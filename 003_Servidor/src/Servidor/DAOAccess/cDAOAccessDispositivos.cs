/*
 * Maps two Access tables, dispositivosMobiles and RelDispositivosZonas, to and from the
 * cDispositivos and cRelDispositivosZonas entities through OleDb. Every method builds a fresh
 * conexionAccess and a fresh parameter list, then hands SQL text to EjecutarOperacion for writes
 * or EjecutarConsulta for reads. Because of this, neither class keeps state between calls and no
 * call order is required. Writes return the integer the connection helper reports. Lookups either
 * return the raw DataTable or copy the first matching row into a new entity. Several methods wrap
 * failures in a new Exception that keeps the original error as its inner exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Entidades;

namespace Servidor.cDAOAccess
{
    #region "DAO de DispostivosMoviles"

    /// <summary>
    /// Data access for the dispositivosMobiles table. It has no fields, so instances can be created
    /// freely and shared without coordination.
    /// </summary>
    public class cDAOAccessDispositivos
    {
        /// <summary>
        /// Nothing to initialise; each method creates its own conexionAccess when it runs.
        /// </summary>
        public cDAOAccessDispositivos()
        {

        }

        /// <summary>
        /// AGREGA UN NUEVO DISPOSITIVO
        /// </summary>
        /// <param name="disp">ENTIDAD QUE CONTIENE LOS DATOS DEL DISPOSITIVO</param>
        /// <returns>1 SI SE EJECUTO LA OPERACION CORRECTAMENTE Y 0 EN CASO CONTRARIO </returns>
        public int Agregar(cDispositivos disp)
        {

            int resultado = 0;
            conexionAccess objAcceso = new conexionAccess();
            // Parameters are added in exactly the order of the placeholders in the INSERT below.
            // OleDb binds parameters of a text command by position rather than by name, so
            // inserting, removing or reordering a field must be done in both the list and the SQL
            // together.
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            
            // Agregar passes every value as it is, with no empty-string-to-DBNull substitution. An
            // empty HoraSalida or MarcaDispositivo is therefore stored as an empty string here,
            // while Modificar would store NULL for the same input.
            OleDbParameter PHoraEntrada = new OleDbParameter("HoraEntrada", disp.HoraEntrada);
            parametros.Add(PHoraEntrada);

            OleDbParameter PHoraSalida = new OleDbParameter();
            PHoraSalida.ParameterName = "HoraSalida";
            PHoraSalida.Value = disp.HoraSalida;
            parametros.Add(PHoraSalida);

            OleDbParameter PMarcaDispositivo = new OleDbParameter();
            PMarcaDispositivo.ParameterName = "MarcaDispositivo";
            PMarcaDispositivo.Value = disp.MarcaDispositivo;
            parametros.Add(PMarcaDispositivo);


            OleDbParameter PIdFichada = new OleDbParameter();
            PIdFichada.ParameterName = "IdFichada";
            PIdFichada.Value = disp.IdFichada;
            parametros.Add(PIdFichada);



            OleDbParameter PModeloDispositivo = new OleDbParameter();
            PModeloDispositivo.ParameterName = "ModeloDispositivo";
            PModeloDispositivo.Value = disp.ModeloDispositivo;
            parametros.Add(PModeloDispositivo);

            OleDbParameter PNumeroTelefono = new OleDbParameter();
            PNumeroTelefono.ParameterName = "NumeroTelefono";
            PNumeroTelefono.Value = disp.NumeroTelefono;
            parametros.Add(PNumeroTelefono);

            OleDbParameter PSO = new OleDbParameter();
            PSO.ParameterName = "SO";
            PSO.Value = disp.SO;
            parametros.Add(PSO);

            OleDbParameter PSOId = new OleDbParameter();
            PSOId.ParameterName = "SOId";
            PSOId.Value = disp.SOId;
            parametros.Add(PSOId);

            OleDbParameter PUltimaConexion = new OleDbParameter();
            PUltimaConexion.ParameterName = "UltimaConexion";
            // UltimaConexion is the only field converted before binding: it goes through
            // Convert.ToDateTime and is then formatted as text with cConst.FORMATOFECHA. The
            // search methods below read the column back with a direct DateTime cast.
            PUltimaConexion.Value = Convert.ToDateTime(disp.UltimaConexion).ToString(cConst.FORMATOFECHA);
            parametros.Add(PUltimaConexion);

            OleDbParameter PVersionSO = new OleDbParameter();
            PVersionSO.ParameterName = "VersionSO";
            PVersionSO.Value = disp.VersionSO;
            parametros.Add(PVersionSO);

            OleDbParameter PNombre = new OleDbParameter();
            PNombre.ParameterName = "Nombre";
            PNombre.Value = disp.Nombre;
            parametros.Add(PNombre);

            OleDbParameter PApellido = new OleDbParameter();
            PApellido.ParameterName = "Apellido";
            PApellido.Value = disp.Apellido;
            parametros.Add(PApellido);

            OleDbParameter PSgps = new OleDbParameter();
            PSgps.ParameterName = "Sgps";
            PSgps.Value = disp.Sgps;
            parametros.Add(PSgps);

            OleDbParameter PSfh = new OleDbParameter();
            PSfh.ParameterName = "Sfh";
            PSfh.Value = disp.Sfh;
            parametros.Add(PSfh);

            OleDbParameter PFEZ = new OleDbParameter();
            PFEZ.ParameterName = "FEZ";
            PFEZ.Value = disp.FEZ;
            parametros.Add(PFEZ);

            OleDbParameter PFHT = new OleDbParameter();
            PFHT.ParameterName = "FHT";
            PFHT.Value = disp.FHT;
            parametros.Add(PFHT);

            OleDbParameter PFM = new OleDbParameter();
            PFM.ParameterName = "FM";
            PFM.Value = disp.FM;
            parametros.Add(PFM);


            OleDbParameter PFSZ = new OleDbParameter();
            PFSZ.ParameterName = "FSZ";
            PFSZ.Value = disp.FSZ;
            parametros.Add(PFSZ);

            try
            {
                // Columns and VALUES placeholders follow the same 18-item order as parametros.
                // IdDispositivoMobil is not supplied here, so its value comes from the table
                // itself.
                resultado = objAcceso.EjecutarOperacion("insert into dispositivosMobiles (HoraEntrada, HoraSalida, MarcaDispositivo, IdFichada, ModeloDispositivo, NumeroTelefono,  SO, SOId,Ultimaconexion, VersionSO, Nombre, Apellido, Sgps, Sfh, FEZ, FHT, FM, FSZ)" +
                    "  values (@HoraEntrada, @HoraSalida, @MarcaDispositivo, @IdFichada, @ModeloDispositivo, @NumeroTelefono, @SO, @SOId,@Ultimaconexion, @VersionSO, @Nombre, @Apellido , @Sgps, @Sfh, @FEZ, @FHT, @FM, @FSZ );", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                // Any failure from the connection helper is rethrown with a table-specific
                // message, and the original exception is kept as InnerException for diagnosis.
                throw new Exception("Error Insertando Registro en dispositivosMobiles", e);
            }
            return resultado;

        }

        /// <summary>
        /// ELIMINA DEL REGISTRO DE BASE DE DATOS A UN DISPOSITIVO BASADO EN SU ID
        /// </summary>
        /// <param name="disp">ENTIDAD QUE CONTIENE LOS DATOS DEL DISPOSITIVO A ELIMINAR</param>
        /// <returns>1 SI SE EJECUTO LA OPERACION CORRECTAMENTE Y 0 EN CASO CONTRARIO </returns>
        public int Eliminar(cDispositivos disp)
        {
            conexionAccess objAcceso = new conexionAccess();

            List<OleDbParameter> parametros = new List<OleDbParameter>();
            // Only IdDispositivoMobil is read from the entity; every other property is ignored.
            // Rows in RelDispositivosZonas for the same device are not touched here.
            // cDAOAccessRelDispositivosZonas.Vaciar(rDispZona) removes those.
            OleDbParameter p = new OleDbParameter("IdDispositivoMobil", disp.IdDispositivoMobil);
            int resultado = 0;
            parametros.Add(p);
            try
            {
                // If no row has the given id, nothing is deleted, and the method returns whatever
                // EjecutarOperacion reports for that case.
                resultado = objAcceso.EjecutarOperacion(
                    "delete from dispositivosMobiles where IdDispositivoMobil = @IdDispositivoMobil;", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Eliminado Registro en dispositivosMoblies", e);
            }
            return resultado;
        }

        /// <summary>
        /// BORRA TODOS LOS DATOS DE DISPOSITIVOS MOVILES
        /// </summary>
        public int Vaciar()
        {
            // Removes every row of dispositivosMobiles. There is no try/catch, so errors reach the
            // caller unwrapped.
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            // The parameter list is empty because the statement has no placeholders.
            return objAcceso.EjecutarOperacion(
                "delete from dispositivosMobiles", parametros, CommandType.Text);
        }

        /// <summary>
        /// MODIFICA LOS DATOS DE UN DISPOSITIVO EXISTENTE EN BASE DE DATOS
        /// </summary>
        /// <param name="disp">ENTIDAD CON EL NUEVO VALOR A ALMACENAR EN BASE DE DATOS</param>
        /// <returns>1 SI SE EJECUTO LA OPERACION CORRECTAMENTE Y 0 EN CASO CONTRARIO </returns>
        public int Modificar(cDispositivos disp)
        {
            int resultado = 0;
            conexionAccess objAcceso = new conexionAccess();
            // As in Agregar, list order must match the order of placeholders in the UPDATE text.
            // Here that order is the SET clause followed by the WHERE key.
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            
            // HoraEntrada is bound as it is, while most of the following text fields switch empty
            // strings to NULL.
            OleDbParameter PHoraEntrada = new OleDbParameter("HoraEntrada", disp.HoraEntrada);
            parametros.Add(PHoraEntrada);

            OleDbParameter PHoraSalida = new OleDbParameter();
            PHoraSalida.ParameterName = "HoraSalida";
            
            // An empty string becomes DBNull.Value, which writes NULL into the column. Reading
            // Length means HoraSalida must not be null, and the same holds for MarcaDispositivo,
            // ModeloDispositivo, NumeroTelefono, SO and VersionSO below.
            if( disp.HoraSalida.Length > 0)
                PHoraSalida.Value = disp.HoraSalida;
            else
                PHoraSalida.Value = DBNull.Value;
            
            parametros.Add(PHoraSalida);

            OleDbParameter PMarcaDispositivo = new OleDbParameter();
            PMarcaDispositivo.ParameterName = "MarcaDispositivo";

            if(disp.MarcaDispositivo.Length > 0)
                PMarcaDispositivo.Value = disp.MarcaDispositivo;
            else
                PMarcaDispositivo.Value = DBNull.Value;

            parametros.Add(PMarcaDispositivo);


            // IdFichada is numeric and is always written as it is.
            OleDbParameter PIdFichada = new OleDbParameter();
            PIdFichada.ParameterName = "IdFichada";
            PIdFichada.Value = disp.IdFichada;
            parametros.Add(PIdFichada);

            OleDbParameter PModeloDispositivo = new OleDbParameter();
            PModeloDispositivo.ParameterName = "ModeloDispositivo";

            if(disp.ModeloDispositivo.Length > 0)
                PModeloDispositivo.Value = disp.ModeloDispositivo;
            else
                PModeloDispositivo.Value = DBNull.Value;

            parametros.Add(PModeloDispositivo);

            OleDbParameter PNumeroTelefono = new OleDbParameter();
            PNumeroTelefono.ParameterName = "NumeroTelefono";

            if( disp.NumeroTelefono.Length > 0)
                PNumeroTelefono.Value = disp.NumeroTelefono;
            else
                PNumeroTelefono.Value = DBNull.Value;

            parametros.Add(PNumeroTelefono);

            OleDbParameter PSO = new OleDbParameter();
            PSO.ParameterName = "SO";

            if(disp.SO.Length > 0)
                PSO.Value = disp.SO;
            else
                PSO.Value = DBNull.Value;

            parametros.Add(PSO);

            OleDbParameter PUltimaConexion = new OleDbParameter();
            PUltimaConexion.ParameterName = "UltimaConexion";
            // Same date-to-text conversion as in Agregar, using cConst.FORMATOFECHA.
            PUltimaConexion.Value = Convert.ToDateTime(disp.UltimaConexion).ToString(cConst.FORMATOFECHA);
            parametros.Add(PUltimaConexion);

            OleDbParameter PVersionSO = new OleDbParameter();
            PVersionSO.ParameterName = "VersionSO";

            if(disp.VersionSO.Length > 0)
                PVersionSO.Value = disp.VersionSO;
            else
                PVersionSO.Value = DBNull.Value;

            parametros.Add(PVersionSO);
            
            // SoId is added after VersionSO because that is where @SoId sits in the SET clause. In
            // Agregar the same value comes before UltimaConexion, to match the INSERT order there.
            OleDbParameter PSOId = new OleDbParameter();
            PSOId.ParameterName = "SoId";
            PSOId.Value = disp.SOId;
            parametros.Add(PSOId);

            // From Nombre to FSZ, values are bound without the empty-to-NULL switch, so an empty
            // string is stored as an empty string.
            OleDbParameter PNombre = new OleDbParameter();
            PNombre.ParameterName = "Nombre";
            PNombre.Value = disp.Nombre;
            parametros.Add(PNombre);

            OleDbParameter PApellido = new OleDbParameter();
            PApellido.ParameterName = "Apellido";
            PApellido.Value = disp.Apellido;
            parametros.Add(PApellido);

            OleDbParameter PSgps = new OleDbParameter();
            PSgps.ParameterName = "Sgps";
            PSgps.Value = disp.Sgps;
            parametros.Add(PSgps);

            OleDbParameter PSfh = new OleDbParameter();
            PSfh.ParameterName = "Sfh";
            PSfh.Value = disp.Sfh;
            parametros.Add(PSfh);

            OleDbParameter PFEZ = new OleDbParameter();
            PFEZ.ParameterName = "FEZ";
            PFEZ.Value = disp.FEZ;
            parametros.Add(PFEZ);

            OleDbParameter PFHT = new OleDbParameter();
            PFHT.ParameterName = "FHT";
            PFHT.Value = disp.FHT;
            parametros.Add(PFHT);

            OleDbParameter PFM = new OleDbParameter();
            PFM.ParameterName = "FM";
            PFM.Value = disp.FM;
            parametros.Add(PFM);


            OleDbParameter PFSZ = new OleDbParameter();
            PFSZ.ParameterName = "FSZ";
            PFSZ.Value = disp.FSZ;
            parametros.Add(PFSZ);

            // The key is added last because @IdDispositivoMobil is the final placeholder, in the
            // WHERE clause. Moving this Add would bind the key to a SET column instead.
            OleDbParameter PIdDispositivoMobil = new OleDbParameter();
            PIdDispositivoMobil.ParameterName = "IdDispositivoMobil";
            PIdDispositivoMobil.Value = disp.IdDispositivoMobil;
            parametros.Add(PIdDispositivoMobil);


            try
            {
                // Every column is overwritten, so the entity must carry the full current record,
                // not just the fields being changed. If no row has the id, nothing changes.
                resultado = objAcceso.EjecutarOperacion("UPDATE dispositivosMobiles SET HoraEntrada= @HoraEntrada, HoraSalida=@HoraSalida,  MarcaDispositivo=@MarcaDispositivo, IdFichada = @IdFichada,  ModeloDispositivo= @ModeloDispositivo, NumeroTelefono= @NumeroTelefono , SO= @SO, " +
                    " Ultimaconexion=@Ultimaconexion, VersionSO=@VersionSO, SoId = @SoId, Nombre = @Nombre, Apellido = @Apellido, Sgps = @Sgps, Sfh = @Sfh , FEZ = @FEZ, FHT = @FHT, FM =@FM, FSZ = @FSZ" +
                    " WHERE IdDispositivoMobil=  @IdDispositivoMobil", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                // The failure is wrapped with the original as InnerException. The message text is
                // the same one used by Agregar.
                throw new Exception("Error Insertando Registro en dispositivosMobiles", e);
            }

            
            return resultado;

        }

        /// <summary>
        /// BUSCA UN REGISTRO DE DISPOSITIVOS DE MOVILES POR SU ID
        /// </summary>
        /// <param name="SOId">PARAMETRO DE BUSQUEDA DE REGISTRO DE DISPOSITIVO DE MOVIL</param>
        /// <returns>DATA TABLE CON RESULTADO DE LA BUSQUEDA</returns>
        public DataTable BuscarBySOId(string SOId)
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            // Raw lookup by SOId. The caller receives the full DataTable, which may hold zero, one
            // or several rows, and must handle each case itself.
            OleDbParameter p = new OleDbParameter("SOId", SOId);
            parametros.Add(p);
            DataTable dt = new DataTable("dispositivosMobiles");
            // The DataTable created above is replaced by the one returned from EjecutarConsulta.
            // Errors are not wrapped here.
            dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles where SOId = @SOId", parametros, CommandType.Text);
            return dt;
        }

        /// <summary>
        /// RECUPERA TODOS LOS REGISTROS DE LA BASE DE DATOS DE DISPOSITIVOS MOVILES
        /// </summary>
        /// <returns>DATA TABLE CON TODOS LOS DISPOSITIVOS MOVILES</returns>
        public DataTable GetAll()
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            
            // Returns every row and column of dispositivosMobiles, with no filtering or ordering.
            DataTable dt = new DataTable("dispositivosMobiles");
            try
            {
                dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Obteniendo Todos los datos de dispositivosMobiles", e);
            }
            finally
            {

            }
            return dt;

        }

        /// <summary>
        /// Delegates to conexionAccess.compactarBase and returns its result. The same call exists
        /// on the relation DAO below.
        /// </summary>
        public int compactarBaseDatos()
        {
            conexionAccess objAcceso = new conexionAccess();
            return objAcceso.compactarBase();
        }

        /// <summary>
        /// Looks up a device by NumeroTelefono and copies the first matching row into a new
        /// cDispositivos. A result with IdDispositivoMobil of -1 means no row was found.
        /// </summary>
        public cDispositivos BuscarByNumeroTelefono(cDispositivos disp)
        {
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            cDispositivos retorno = new cDispositivos();

            OleDbParameter p = new OleDbParameter("numeroTelefono", disp.NumeroTelefono);
            parametros.Add(p);
            DataTable dt = new DataTable("dispositivosMobiles");
            dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles where numeroTelefono = @numeroTelefono", parametros, CommandType.Text);

            // The sentinel is set before the row check. For example, a phone number not in the
            // table gives Rows.Count 0, so the entity is returned with id -1 and every other
            // property as constructed.
            retorno.IdDispositivoMobil = -1;

            // If several rows share the phone number, only Rows[0] is used, and whichever row the
            // query returns first wins.
            if (dt.Rows.Count > 0)
            {
                // The id, SOId, IdFichada and UltimaConexion use direct casts, so a NULL in any of
                // those columns throws InvalidCastException. The text fields below use ToString,
                // which turns a NULL (DBNull) into an empty string.
                retorno.IdDispositivoMobil = (int)dt.Rows[0]["idDispositivoMobil"];
                retorno.SOId = (string)dt.Rows[0]["SOId"];
                retorno.NumeroTelefono = dt.Rows[0]["NumeroTelefono"].ToString();
                retorno.IdFichada = (int)dt.Rows[0]["IdFichada"];
                retorno.SO = dt.Rows[0]["SO"].ToString();
                retorno.VersionSO = dt.Rows[0]["VersionSO"].ToString();
                retorno.MarcaDispositivo = dt.Rows[0]["MarcaDispositivo"].ToString();
                retorno.ModeloDispositivo = dt.Rows[0]["ModeloDispositivo"].ToString();
                retorno.UltimaConexion = (DateTime)dt.Rows[0]["UltimaConexion"];
                retorno.HoraEntrada = dt.Rows[0]["HoraEntrada"].ToString();
                retorno.HoraSalida = dt.Rows[0]["HoraSalida"].ToString();
                retorno.Nombre = dt.Rows[0]["Nombre"].ToString();
                retorno.Apellido = dt.Rows[0]["Apellido"].ToString();
                retorno.Sfh = dt.Rows[0]["Sfh"].ToString();
                retorno.Sgps = dt.Rows[0]["Sgps"].ToString();
                retorno.FEZ = dt.Rows[0]["FEZ"].ToString();
                retorno.FHT = dt.Rows[0]["FHT"].ToString();
                retorno.FM = dt.Rows[0]["FM"].ToString();
                retorno.FSZ = dt.Rows[0]["FSZ"].ToString();
            
            }


            return retorno;
        }

        /// <summary>
        /// Returns every row whose phone number OR IdFichada equals the entity's values. For
        /// example, if the phone matches row A and IdFichada matches row B, both rows come back. An
        /// empty table means neither value is in use.
        /// </summary>
        public DataTable BuscarDuplicidadDatos(cDispositivos disp)
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            cDispositivos retorno = new cDispositivos();


            // The phone parameter is added before IdFichada, matching the order of the two
            // placeholders in the WHERE clause. They are bound by position, so the letter case of
            // the placeholder names makes no difference.
            OleDbParameter p = new OleDbParameter("numeroTelefono", disp.NumeroTelefono);
            parametros.Add(p);

            OleDbParameter p1 = new OleDbParameter("IdFichada", disp.IdFichada);
            parametros.Add(p1);

            DataTable dt = new DataTable("dispositivosMobiles");
            dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles where " +
                "numeroTelefono = @numeroTelefono or " +
                "idFichada = @idFichada ", parametros, 
                CommandType.Text);

            return dt;
        }

        /// <summary>
        /// Copies the first row with the given IdDispositivoMobil into a new cDispositivos. Unlike
        /// BuscarByNumeroTelefono, it sets no -1 sentinel, so when nothing matches the entity is
        /// returned exactly as its constructor left it.
        /// </summary>
        public cDispositivos BuscarByIdDispositivoMobil(cDispositivos disp)
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            cDispositivos retorno = new cDispositivos();
            OleDbParameter p = new OleDbParameter("IdDispositivoMobil", disp.IdDispositivoMobil);
            parametros.Add(p);
            DataTable dt = new DataTable("dispositivosMobiles");
            dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles where IdDispositivoMobil = @IdDispositivoMobil", parametros, CommandType.Text);

            if (dt.Rows.Count > 0)
            {
                // As in BuscarByNumeroTelefono, the four key fields are cast directly and require
                // non-NULL columns.
                retorno.IdDispositivoMobil = (int)dt.Rows[0]["idDispositivoMobil"];
                retorno.SOId = (string)dt.Rows[0]["SOId"];
                retorno.NumeroTelefono = dt.Rows[0]["NumeroTelefono"].ToString();
                retorno.IdFichada = (int)dt.Rows[0]["IdFichada"];

                // Each text column is checked against DBNull before the string cast, and NULL maps
                // to "". Without the check, the cast would throw for any column that Modificar had
                // set to NULL.
                if (!(dt.Rows[0]["SO"] == DBNull.Value))
                    retorno.SO = (string)dt.Rows[0]["SO"];
                else
                    retorno.SO = "";

                if (!(dt.Rows[0]["VersionSO"] == DBNull.Value))
                    retorno.VersionSO = (string)dt.Rows[0]["VersionSO"];
                else
                    retorno.VersionSO = "";

                if (!(dt.Rows[0]["MarcaDispositivo"] == DBNull.Value))
                    retorno.MarcaDispositivo = (string)dt.Rows[0]["MarcaDispositivo"];
                else
                    retorno.MarcaDispositivo = "";

                if (!(dt.Rows[0]["ModeloDispositivo"] == DBNull.Value))
                    retorno.ModeloDispositivo = (string)dt.Rows[0]["ModeloDispositivo"];
                else
                    retorno.ModeloDispositivo = "";


                // UltimaConexion is cast without a DBNull check, so a NULL date throws
                // InvalidCastException.
                retorno.UltimaConexion = (DateTime)dt.Rows[0]["UltimaConexion"];

                if (!(dt.Rows[0]["HoraEntrada"] == DBNull.Value))
                    retorno.HoraEntrada = (string)dt.Rows[0]["HoraEntrada"];
                else
                    retorno.HoraEntrada = "";

                if (!(dt.Rows[0]["HoraSalida"] == DBNull.Value))
                    retorno.HoraSalida = (string)dt.Rows[0]["HoraSalida"];
                else
                    retorno.HoraSalida = "";


                if (!(dt.Rows[0]["Nombre"] == DBNull.Value))
                    retorno.Nombre = (string)dt.Rows[0]["Nombre"];
                else
                    retorno.Nombre = "";

                if (!(dt.Rows[0]["Apellido"] == DBNull.Value))
                    retorno.Apellido = (string)dt.Rows[0]["Apellido"];
                else
                    retorno.Apellido = "";

                if (!(dt.Rows[0]["Sgps"] == DBNull.Value))
                    retorno.Sgps = (string)dt.Rows[0]["Sgps"];
                else
                    retorno.Sgps = "";

                if (!(dt.Rows[0]["Sfh"] == DBNull.Value))
                    retorno.Sfh = (string)dt.Rows[0]["Sfh"];
                else
                    retorno.Sfh = "";

                if (!(dt.Rows[0]["FEZ"] == DBNull.Value))
                    retorno.FEZ = (string)dt.Rows[0]["FEZ"];
                else
                    retorno.FEZ = "";

                if (!(dt.Rows[0]["FHT"] == DBNull.Value))
                    retorno.FHT = (string)dt.Rows[0]["FHT"];
                else
                    retorno.FHT = "";

                if (!(dt.Rows[0]["FM"] == DBNull.Value))
                    retorno.FM = (string)dt.Rows[0]["FM"];
                else
                    retorno.FM = "";

                if (!(dt.Rows[0]["FSZ"] == DBNull.Value))
                    retorno.FSZ = (string)dt.Rows[0]["FSZ"];
                else
                    retorno.FSZ = "";
            }


            return retorno;
        }

        /// <summary>
        /// Overload that takes an entity and returns an entity. It searches by SOId and maps
        /// Rows[0] with the same NULL-to-empty rules as BuscarByIdDispositivoMobil. No match
        /// returns an unfilled entity with no sentinel.
        /// </summary>
        public cDispositivos BuscarBySOId(cDispositivos disp)
        {
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            cDispositivos retorno = new cDispositivos() ;
            OleDbParameter p = new OleDbParameter("SoId", disp.SOId);
            parametros.Add(p);
            // The name given here is discarded when EjecutarConsulta's table is assigned.
            DataTable dt = new DataTable("SoId");
            dt = objAcceso.EjecutarConsulta("select * from dispositivosMobiles where SoId = @SoId", parametros, CommandType.Text);

            if (dt.Rows.Count > 0)
            {
                // Direct casts again: the id, SOId, IdFichada and UltimaConexion columns must hold
                // values, and only the first row is read if SOId is repeated.
                retorno.IdDispositivoMobil = (int)dt.Rows[0]["idDispositivoMobil"];
                retorno.SOId = (string)dt.Rows[0]["SOId"];
                retorno.NumeroTelefono = dt.Rows[0]["NumeroTelefono"].ToString();
                retorno.IdFichada = (int)dt.Rows[0]["IdFichada"];

                if (!(dt.Rows[0]["SO"] == DBNull.Value))
                    retorno.SO = (string)dt.Rows[0]["SO"];
                else
                    retorno.SO = "";

                if (!(dt.Rows[0]["VersionSO"] == DBNull.Value))
                    retorno.VersionSO = (string)dt.Rows[0]["VersionSO"];
                else
                    retorno.VersionSO = "";

                if (!(dt.Rows[0]["MarcaDispositivo"] == DBNull.Value))
                    retorno.MarcaDispositivo = (string)dt.Rows[0]["MarcaDispositivo"];
                else
                    retorno.MarcaDispositivo = "";

                if (!(dt.Rows[0]["ModeloDispositivo"] == DBNull.Value))
                    retorno.ModeloDispositivo = (string)dt.Rows[0]["ModeloDispositivo"];
                else
                    retorno.ModeloDispositivo = "";


                retorno.UltimaConexion = (DateTime)dt.Rows[0]["UltimaConexion"];

                if (!(dt.Rows[0]["HoraEntrada"] == DBNull.Value))
                    retorno.HoraEntrada = (string)dt.Rows[0]["HoraEntrada"];
                else
                    retorno.HoraEntrada = "";

                if (!(dt.Rows[0]["HoraSalida"] == DBNull.Value))
                    retorno.HoraSalida = (string)dt.Rows[0]["HoraSalida"];
                else
                    retorno.HoraSalida = "";


                if (!(dt.Rows[0]["Nombre"] == DBNull.Value))
                    retorno.Nombre = (string)dt.Rows[0]["Nombre"];
                else
                    retorno.Nombre = "";

                if (!(dt.Rows[0]["Apellido"] == DBNull.Value))
                    retorno.Apellido = (string)dt.Rows[0]["Apellido"];
                else
                    retorno.Apellido = "";

                if (!(dt.Rows[0]["Sgps"] == DBNull.Value))
                    retorno.Sgps = (string)dt.Rows[0]["Sgps"];
                else
                    retorno.Sgps = "";

                if (!(dt.Rows[0]["Sfh"] == DBNull.Value))
                    retorno.Sfh = (string)dt.Rows[0]["Sfh"];
                else
                    retorno.Sfh = "";

                if (!(dt.Rows[0]["FEZ"] == DBNull.Value))
                    retorno.FEZ = (string)dt.Rows[0]["FEZ"];
                else
                    retorno.FEZ = "";

                if (!(dt.Rows[0]["FHT"] == DBNull.Value))
                    retorno.FHT = (string)dt.Rows[0]["FHT"];
                else
                    retorno.FHT = "";

                if (!(dt.Rows[0]["FM"] == DBNull.Value))
                    retorno.FM = (string)dt.Rows[0]["FM"];
                else
                    retorno.FM = "";

                if (!(dt.Rows[0]["FSZ"] == DBNull.Value))
                    retorno.FSZ = (string)dt.Rows[0]["FSZ"];
                else
                    retorno.FSZ = "";
            }


            return retorno;
 
        }
    }

    #endregion

    #region "DAO RelDispositivosZonas"

    /// <summary>
    /// Data access for RelDispositivosZonas. Each row links one IdDispositivoMobil to one
    /// IdZonaTrabajo, and a device may have several such rows.
    /// </summary>
    public class cDAOAccessRelDispositivosZonas
    {
        public cDAOAccessRelDispositivosZonas()
        {

        }


        /// <summary>
        /// AGREGA UNA REFERENCIA DE DISPOSITIVO A ZONA DE TRABAJO
        /// </summary>
        /// <param name="relDisp">ENTIDAD QUE CONTIENE LOS DATOS DEL DISPOSITIVO A AGREGAR</param>
        /// <returns>1 SI SE EJECUTO LA OPERACION CORRECTAMENTE Y 0 EN CASO CONTRARIO </returns>
        public int Agregar(cRelDispositivosZonas relDisp)
        {

            int resultado = 0;
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            // The device id is added before the zone id, matching the VALUES order. No check for
            // an existing pair is made first; buscarRelacion answers that question.
            OleDbParameter pIdDispositivoMobil = new OleDbParameter("idDispositivoMobil", relDisp.IdDispositivoMobil);
            parametros.Add(pIdDispositivoMobil);

            OleDbParameter pIdZonaTrabajo = new OleDbParameter();
            pIdZonaTrabajo.ParameterName = "IdZonaTrabajo";
            pIdZonaTrabajo.Value = relDisp.IdZonaTrabajo;
            parametros.Add(pIdZonaTrabajo);


            try
            {
                // Returns what EjecutarOperacion reports. Failures are wrapped below with the
                // original kept as InnerException.
                resultado = objAcceso.EjecutarOperacion("insert into RelDispositivosZonas (idDispositivoMobil, IdZonaTrabajo)" +
                    "  values (@idDispositivoMobil, @IdZonaTrabajo);", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Insertando Registro en RelDispositivosZonas", e);
            }
            return resultado;

        }

        /// <summary>
        /// ELIMINA DEL REGISTRO DE BASE DE DATOS UNA RELACION DE UN DISPOSITIVO A UNA O VARIAS ZONA DE TRABAJO
        /// </summary>
        /// <param name="RelDisp">CONTIENE EN LA ENTIDAD EL ID DEL DISPOSITIVO QUE SE BUSCARA</param>
        /// <returns>1 SI SE EJECUTO LA OPERACION CORRECTAMENTE Y 0 EN CASO CONTRARIO </returns>
        public int Eliminar(cRelDispositivosZonas RelDisp)
        {
            conexionAccess objAcceso = new conexionAccess();

            List<OleDbParameter> parametros = new List<OleDbParameter>();
            // Both parameters are always added, whichever of the two DELETE statements below runs.
            OleDbParameter p = new OleDbParameter("idDispositivoMobil", RelDisp.IdDispositivoMobil);
            parametros.Add(p);

            OleDbParameter p1 = new OleDbParameter("IdZonaTrabajo", RelDisp.IdZonaTrabajo);
            parametros.Add(p1);

            int resultado = 0;
            // The zone id selects the scope of the delete. For example, with device 7 and zone 3,
            // only the pair (7, 3) is removed. With zone 0 or any negative value, every relation
            // row of device 7 is removed.
            try
            {
                //SI ES DISTINTO A CERO ELIMINA DE ACUERDO AL REL DE EMPLEADOS Y ZT
                if( RelDisp.IdZonaTrabajo > 0 )
                    resultado = objAcceso.EjecutarOperacion(
                    "delete from RelDispositivosZonas where " +
                    "idDispositivoMobil = @idDispositivoMobil" +
                    " and idZonaTrabajo = @idZonaTrabajo", parametros, CommandType.Text);
                else 
                        //SINO ELIMINA TODAS LAS ZONAS RELACIONADAS AL EMPLEADO
                        resultado = objAcceso.EjecutarOperacion(
                    "delete from RelDispositivosZonas where " +
                    "idDispositivoMobil = @idDispositivoMobil", parametros, CommandType.Text);

            }
            catch (Exception e)
            {
                throw new Exception("Error Eliminado Registro en RelDispositivosZonas", e);
            }
            return resultado;
        }


        /// <summary>
        /// BORRA TODOS LOS REGISTROS DE REL DISPOSITIVOS Y ZONAS
        /// </summary>
        public int Vaciar()
        {
            // Removes every relation row for all devices, with no parameters and no exception
            // wrapping.
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            return objAcceso.EjecutarOperacion(
                "delete from RelDispositivosZonas", parametros, CommandType.Text);
        }

        /// <summary>
        /// MODIFICA EL REGISTRO DE RELACION DISPOSITIVO ZONA
        /// </summary>
        /// <param name="relDisp">ENTIDAD QUE CONTIENE EL ID PARA MODIFICAR Y EL NUEVO ID DE ZONA</param>
        /// <returns>SIEMPRE 0</returns>
        public int Modificar(cRelDispositivosZonas relDisp)
        {
            // Performs no database work and always reports 0.
            return 0; 
        }

        /// <summary>
        /// BUSCA UNA ZONA DE TRABAJO POR UN DETERMINADO DISPOSITIVO
        /// </summary>
        /// <param name="rDispZonas">CONTIENE EL ID DEL DISPOSITIVO DE MOVIL A BUSCAR</param>
        /// <returns>DATA TABLE CON RESULTADO DE LA BUSQUEDA</returns>
        public DataTable BuscarZonasbyIdDispositivo(cRelDispositivosZonas rDispZonas)
        {

            // Returns all relation rows for one device, one row per linked zone. An empty table
            // means the device has no zones.
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            OleDbParameter p = new OleDbParameter("IdDispositivoMobil", rDispZonas.IdDispositivoMobil);
            parametros.Add(p);
            DataTable dt = new DataTable("IdDispositivoMobil");
            dt = objAcceso.EjecutarConsulta("select * from RelDispositivosZonas where IdDispositivoMobil = @IdDispositivoMobil", parametros, CommandType.Text);
            return dt;
        }

        /// <summary>
        /// RECUPERA TODOS LOS REGISTROS DE LA BASE DE DATOS DE REL DISPOSITIVOS ZONAS
        /// </summary>
        /// <returns>DATA TABLE CON TODOS LOS REGISTROS DE REL DISPOSITIVOS ZONAS</returns>
        public DataTable GetAll()
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            
            DataTable dt = new DataTable("RelDispositivosZonas");
            try
            {
                // Returns every relation row, unfiltered.
                dt = objAcceso.EjecutarConsulta("select * from RelDispositivosZonas", parametros, CommandType.Text);
            }
            catch (Exception e)
            {
                throw new Exception("Error Obteniendo Todos los datos de RelDispositivosZonas", e);
            }
            finally
            {

            }
            return dt;

        }

        /// <summary>
        /// Delegates to conexionAccess.compactarBase, the same as the device DAO.
        /// </summary>
        public int compactarBaseDatos()
        {
            conexionAccess objAcceso = new conexionAccess();
            return objAcceso.compactarBase();
        }

        /// <summary>
        /// Returns true when at least one row links this exact device and zone. For example, with
        /// rows (7, 3) and (7, 5), the query for (7, 5) is true and the query for (7, 4) is false.
        /// </summary>
        public bool buscarRelacion(cRelDispositivosZonas rDispZonas)
        {
            conexionAccess objAcceso = new conexionAccess();

            List<OleDbParameter> parametros = new List<OleDbParameter>();
            OleDbParameter p = new OleDbParameter("IdDispositivoMobil", rDispZonas.IdDispositivoMobil);
            parametros.Add(p);

            OleDbParameter p1 = new OleDbParameter("IdZonaTrabajo", rDispZonas.IdZonaTrabajo);
            // The parameter order matches the WHERE clause: device first, then zone.
            parametros.Add(p1);

            DataTable dt = new DataTable("IdDispositivoMobil");
            bool retorno = false;
            dt = objAcceso.EjecutarConsulta("select * from RelDispositivosZonas where " +
                "IdDispositivoMobil = @IdDispositivoMobil" + 
                " and " +
                "idZonaTrabajo = @idZonaTrabajo ", parametros, CommandType.Text);

           
             if (dt.Rows.Count > 0)
                 retorno = true;

            return retorno;
        }

        /// <summary>
        /// Lists all relation rows for one zone, meaning every device linked to IdZonaTrabajo. The
        /// entity's device id is not used.
        /// </summary>
        public DataTable BuscarZonasbyIdZona(cRelDispositivosZonas rDispZonas)
        {

            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();
            OleDbParameter p = new OleDbParameter("IdZonaTrabajo", rDispZonas.IdZonaTrabajo);
            parametros.Add(p);
            DataTable dt = new DataTable("zonasRelacionadas");
            dt = objAcceso.EjecutarConsulta("select * from RelDispositivosZonas where IdZonaTrabajo = @IdZonaTrabajo", parametros, CommandType.Text);
            return dt;
        }

        /// <summary>
        /// Overload that removes every zone relation of a single device. It has the same effect as
        /// Eliminar with IdZonaTrabajo of zero or less, but its errors propagate unwrapped.
        /// </summary>
        public int Vaciar(cRelDispositivosZonas rDispZona)
        {
            conexionAccess objAcceso = new conexionAccess();
            List<OleDbParameter> parametros = new List<OleDbParameter>();

            OleDbParameter p = new OleDbParameter("IdDispositivoMobil", rDispZona.IdDispositivoMobil);
            parametros.Add(p);

            return objAcceso.EjecutarOperacion(
                "delete from RelDispositivosZonas where " +
                 "idDispositivoMobil = @IdDispositivoMobil", parametros, CommandType.Text);
        }
    }

    #endregion
}
