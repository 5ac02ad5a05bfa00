/*
 * Shared constants for the Entidades types: separator characters, a date-time format, command and
 * response enums, size limits, working file names and numeric format patterns. The fields are
 * static but neither const nor readonly, so any code can reassign them at runtime, and
 * directorioTrabajo captures the current directory once, when the type is initialized.
 */
using System;
namespace Entidades
{
public static class cConst
    {
        public static char sepContenido = '#';
        public static char sepContInterno ='=';
        public static string DIGITOTARJETACRONOS = "00000";
        // FECHA HORA FORMATOS 
        public static string FORMATOFECHA = "dd/MM/yyyy HH:mm" ;
        // ORIGEN COMANDO 
        public static string ANDROIDID = "ANDROIDID";
        /// <summary>
        /// These members have no explicit values, so ONLINE is 0 and LOGIN is 7; inserting or
        /// reordering members shifts every stored or transmitted number.
        /// </summary>
        public enum comandos
        {ONLINE, ACTIVAR, USUARIO, GEOLOCALIZACION, INSERTARFICHADA, ERRORTECNICO, CELULAR, LOGIN }

        /// <summary>
        /// Values are explicit, so reordering members is harmless; codes 101 to 113 are
        /// consecutive, followed by 205, 303 and 304.
        /// </summary>
        public enum respuesta
        {
            ERROR_TELEFONO = 101,
            ERROR_LEGAJO = 102,
            NO_EXISTE_PERSONA = 103,
            LEGAJO_INVALIDO = 104,
            SIN_LEGAJO = 105,
            TEL_ACTIVO_SIN_LEGAJO = 106,
            TEL_ACTIVO_Y_ASIGNADO_IGUAL_LEGAJO = 107,
            TEL_ACTIVO_Y_ASIGNADO_DIST_LEGAJO = 108,
            SIN_PARAMETRO_TIPO_CEL = 109,
            NO_EXISTE_EN_TABLA_PERSONA_MOBILE = 110,
            NO_EXISTE_EN_TABLA_PERSONA_Y_SI_MOBILE = 111,
            NO_EXISTE_RELOJ_GENERICO = 112,
            ERROR_FECHA_FICHADA=113,
            SIN_DATOS = 205,
            ACTIVACION_OK = 303,
            OPERACION_EXITOSA = 304
        }
       
       	/// <summary>
       	/// Both members equal 512*1024 = 524288 bytes, so converting that number back to a name
       	/// cannot tell them apart.
       	/// </summary>
       	public enum tamaños
        {
        	TAMAÑOLOG = 512*1024,  // medido en bytes
        	TAMAÑOFILEFICHADAS = 512*1024  // medido en bytes
        }
       
        // PATH DE ARCHIVOS
        public static String directorioTrabajo = System.IO.Directory.GetCurrentDirectory();
        public static string archivoDat = "datos.key";
        public static string archivoSemilla = "semilla.dat";
        public static string archivoErrorTecnico = "ErrorTecnico.txt";
        public static string ArchivoLog = "archivoLog.txt";
        
        // PARAMETROS VARIOS
        public static double DIASAVISOLICENCIA = 15;
        /// <summary>
        /// As .NET custom numeric formats, "00" pads to at least two digits: 7 becomes "07", while
        /// 123 stays "123".
        /// </summary>
        public static string  FORMATOEVENTOTXT = "00"; 
        public static string FORMATOIDZONATXT = "00";
    }
}
