/*
 * Joins a list of strings into one string separated by '#' and splits such a string back into a
 * list. An item that itself contains '#' does not come back whole: Deserializar splits it into
 * several items.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Negocio.Funciones;

namespace Servidor.ManejoServidor
{
    public class Mapa
    {
        public static string Serializar(List<string> lista)
        {
            // An empty list gives null, not an empty string.
            if (lista.Count == 0)
                return null;
            // sep is true only for the first item, so '#' goes between items and never before the
            // first: [a, b, c] gives "a#b#c".
            bool sep = true;
            StringBuilder strRet = new StringBuilder();
            foreach (var linea in lista)
            {
                if (sep)
                {
                    strRet.Append(linea);
                    sep = false;
                }
                else
                {
                    strRet.Append(string.Format("#{0}", linea));
                }
            }

            return strRet.ToString();
        }

        public static List<string> Deserializar(string entrada)
        {
            List<string> items = new List<string>();
            // Null or empty input gives an empty list, so the null that Serializar returns for an
            // empty list reads back as an empty list.
            if (string.IsNullOrEmpty(entrada))
                return items;

            try
            {
                // Empty segments are kept: "a##b" yields "a", "", "b".
                string[] linea = entrada.Split('#');
                foreach (string s in linea)
                {
                    items.Add(s);
                }
            }
           
            catch (Exception )
            {

                return null;
            }
            

            return items;
        }
    }
}
