/*
 * Converts between clock times and minutes since midnight in both directions, using two overloads
 * of convertirAHora.
 */
using System;

namespace Negocio.Funciones
{
    public static class cManejoFunciones
    {
        /// <summary>
        /// convierte una hora a minutos
        /// </summary>
        /// <param name="shora"></param>
        /// <returns></returns>
        public static int convertirAHora(string shora)
        {
            int iretorno=-1;
            DateTime d1=new DateTime();
            try
            {
                d1 = System.Convert.ToDateTime(shora);
                // The date part is ignored, so "08:30" gives 8 * 60 + 30 = 510. Parsing uses the
                // current culture, and any failure is rethrown wrapped.
                iretorno = d1.Hour * 60+d1.Minute;
            }
            catch (Exception e1)
            {
                throw new Exception("error convirtiendo hora",e1);
            }
            return iretorno;   
        }


        /// <summary>
        /// Convierte minutos a hora
        /// </summary>
        /// <param name="hora"></param>
        /// <returns></returns>
        public static string convertirAHora(int hora)
        {
            string sretorno = "";
            string shoras = "";
            string smin = "";
            // 510 splits into 8 and 30 and is formatted "08:30". Values of 6000 minutes or more
            // give three-digit hours such as "100:00".
            int horas =  hora / 60;
            int minutos = hora % 60;
            shoras = horas.ToString("00");
            smin = minutos.ToString("00");
            sretorno = shoras+":"+smin;
            return sretorno;
        }
    }
}
