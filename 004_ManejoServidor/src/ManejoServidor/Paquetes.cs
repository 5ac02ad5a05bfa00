/*
 * Builds packets from raw response text, splitting the command from the content at '#'.
 */
namespace Servidor.ManejoServidor
{
    public class Paquetes
    {
        public static Paquete LoginOk(string respuesta)
        {
            return new Paquete(respuesta);
        }
    }
}
