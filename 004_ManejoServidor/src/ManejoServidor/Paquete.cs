/*
 * Holds a command and its content. The string constructor splits raw text at the first '#', and
 * converting a Paquete to a string gives only its content.
 */
#region

using System;

#endregion

namespace Servidor.ManejoServidor
{
    public class Paquete
    {
        public Paquete()
        {
        }

        public Paquete(string comando, string contenido)
        {
            Comando = comando;
            Contenido = contenido;
        }

        public Paquete(string datos)
        {
            var pos = datos.IndexOf("#", StringComparison.Ordinal);
            var aux = "";
            // pos > 0 needs a non-empty command before the '#'. "LOGIN#x" gives Comando "LOGIN"
            // and Contenido "x". "#x" or "LOGIN" keeps the whole text as Comando with an empty
            // Contenido.
            if (pos > 0)
            {
                aux = datos.Substring(0, pos);
                Comando = aux;
                Contenido = datos.Substring(pos + 1);
            }
            else
            {
                Comando = datos;
                Contenido = aux;
            }
        }

        public string Comando { get; set; }

        public string Contenido { get; set; }

        public string Serializar()
        {
            return string.Format("{0}", Contenido);
        }

        /// <summary>
        /// Lets a Paquete be used where a string is expected. Comando is dropped in the conversion.
        /// </summary>
        public static implicit operator string(Paquete paquete)
        {
            return (paquete.Serializar());
        }
    }
}
