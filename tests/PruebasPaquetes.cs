/*
 * xUnit tests fixing the '#' text format: Paquete splits raw text at its first '#' into command
 * and content, and Mapa joins and splits string lists on '#'.
 */
using System.Collections.Generic;
using Servidor.ManejoServidor;
using Xunit;

namespace Pruebas
{
    public class PruebasPaquetes
    {
        [Fact]
        public void Paquete_separa_el_comando_del_contenido_en_el_primer_numeral()
        {
            // Only the first '#' splits, so the content keeps its inner '#'.
            var paquete = new Paquete("INSERTARFICHADA#IdZona=01#Evento=02");
            Assert.Equal("INSERTARFICHADA", paquete.Comando);
            Assert.Equal("IdZona=01#Evento=02", paquete.Contenido);
            // The implicit string conversion is expected to yield only the content, without the
            // command.
            string serializado = paquete;
            Assert.Equal("IdZona=01#Evento=02", serializado);
        }

        [Fact]
        public void Paquete_sin_numeral_es_solo_comando()
        {
            // With no '#', the whole text becomes the command and the content is empty rather than
            // null.
            Paquete paquete = Paquetes.LoginOk("ONLINE");
            Assert.Equal("ONLINE", paquete.Comando);
            Assert.Equal("", paquete.Contenido);
        }

        [Fact]
        public void Mapa_serializa_y_deserializa_por_numeral()
        {
            Assert.Equal("a#b#c", Mapa.Serializar(new List<string> { "a", "b", "c" }));
            Assert.Equal(new[] { "a", "b", "c" }, Mapa.Deserializar(Mapa.Serializar(new List<string> { "a", "b", "c" })));
            // An empty list serializes to null, not to an empty string.
            Assert.Null(Mapa.Serializar(new List<string>()));
            Assert.Equal(new[] { "a", "b" }, Mapa.Deserializar("a#b"));
            Assert.Empty(Mapa.Deserializar(""));
        }
    }
}
