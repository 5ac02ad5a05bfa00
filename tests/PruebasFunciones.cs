/*
 * Tests the helpers in Negocio.Funciones: converting between "HH:mm" and minutes, the three
 * line-based file writers and their rotation past 512 KB, reading the public IP from the
 * configured page, and writing and reading the activation seed and license files. The IP test
 * serves one HTTP response from a local TCP listener while the helper makes its request. File
 * tests write into a new folder or delete what they create.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Entidades;
using Negocio.Funciones;
using Xunit;

namespace Pruebas
{
    public class PruebasFunciones
    {
        [Fact]
        public void Convierte_hora_a_minutos_y_minutos_a_hora()
        {
            // 8 × 60 + 30 = 510, and 510 converts back to "08:30".
            Assert.Equal(510, cManejoFunciones.convertirAHora("08:30"));
            Assert.Equal("08:30", cManejoFunciones.convertirAHora(510));
        }

        [Fact]
        public void Hora_invalida_da_error_convirtiendo_hora()
        {
            // Input that is not a time throws a plain Exception with a fixed message.
            Exception e = Assert.Throws<Exception>(() => cManejoFunciones.convertirAHora("ocho"));
            Assert.Equal("error convirtiendo hora", e.Message);
        }

        /// <summary>
        /// Each entry is a factory that takes a folder and a file name and returns that writer's
        /// Escribir. One theory therefore covers the logs, fichadas and technical-error writers.
        /// </summary>
        public static IEnumerable<object[]> Archivos()
        {
            yield return new object[] { new Func<string, string, Action<string>>((d, a) => new cManejoArchivosLogs(d, a).Escribir) };
            yield return new object[] { new Func<string, string, Action<string>>((d, a) => new cManejoArchivosFichadas(d, a).Escribir) };
            yield return new object[] { new Func<string, string, Action<string>>((d, a) => new cManejoErrorTecnico(d, a).Escribir) };
        }

        [Theory]
        [MemberData(nameof(Archivos))]
        public void Escribe_una_linea_y_pasados_512K_copia_el_archivo_aparte_y_empieza_otro(Func<string, string, Action<string>> abrir)
        {
            // A unique folder per run means no earlier file affects the size check or the
            // rotation.
            string carpeta = Path.Combine(Directory.GetCurrentDirectory(), "archivos", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            Action<string> escribir = abrir(carpeta, "corto.txt");
            escribir("primera linea");
            escribir("segunda linea");
            Assert.Equal("primera linea" + Environment.NewLine + "segunda linea" + Environment.NewLine, File.ReadAllText(Path.Combine(carpeta, "corto.txt")));

            string largo = Path.Combine(carpeta, "largo.txt");
            // One byte over 512 × 1024 = 524,288. The next write moves the whole old content to
            // another file whose name starts with largo.txt, and the original restarts with just
            // the new line.
            File.WriteAllText(largo, new string('x', 512 * 1024 + 1));
            abrir(carpeta, "largo.txt")("nueva");
            Assert.Equal("nueva" + Environment.NewLine, File.ReadAllText(largo));
            // Single requires exactly one rotated copy.
            string copia = Directory.GetFiles(carpeta, "largo.txt*").Single(f => f != largo);
            Assert.Equal(512 * 1024 + 1, new FileInfo(copia).Length);
        }

        [Fact]
        public void Ip_publica_se_lee_de_la_pagina_configurada()
        {
            // The address is taken from the page text. A page with no address gives null.
            Assert.Equal(IPAddress.Parse("200.45.10.3"), IpDePagina("<html><big>IP Publica: 200.45.10.3</big></html>"));
            Assert.Null(IpDePagina("<html>sin direccion</html>"));
        }

        /// <summary>
        /// sirve la pagina una vez en la direccion de PaginaIpPublica (127.0.0.1) y pide la IP publica
        /// </summary>
        private static IPAddress IpDePagina(string html)
        {
            // The port comes from the configured page URL, so the helper's request reaches this
            // listener.
            var servidor = new TcpListener(IPAddress.Loopback, new Uri(ConfigurationManager.AppSettings["PaginaIpPublica"]).Port);
            servidor.Start();
            Task atencion = Task.Run(() =>
            {
                using (TcpClient cliente = servidor.AcceptTcpClient())
                {
                    NetworkStream flujo = cliente.GetStream();
                    var lector = new StreamReader(flujo);
                    // Reads the request headers up to the blank line, then answers with HTTP/1.0
                    // and Content-Length. Disposing the client closes the connection, which ends
                    // the response.
                    while (!string.IsNullOrEmpty(lector.ReadLine())) { }
                    byte[] cuerpo = Encoding.UTF8.GetBytes(html);
                    byte[] cabecera = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + cuerpo.Length + "\r\n\r\n");
                    flujo.Write(cabecera, 0, cabecera.Length);
                    flujo.Write(cuerpo, 0, cuerpo.Length);
                }
            });
            try
            {
                // The finally block waits up to 10 seconds for the serving task and stops the
                // listener even if the call throws.
                return new cConfigurationManager().GetExternalIp();
            }
            finally
            {
                atencion.Wait(10000);
                servidor.Stop();
            }
        }

        [Fact]
        public void Semilla_generada_se_lee_con_el_serial_de_esta_maquina()
        {
            var seguridad = new cManejoSeguridadApp();
            // generarSemilla returns 0 on success. The seed read back keeps the company and the
            // XorByte, and its Mbs equals this machine's board serial.
            Assert.Equal(0, seguridad.generarSemilla(new cDatosActivacion("Compania", "", 5, "", "", DateTime.Today)));
            cDatosActivacion semilla = seguridad.cargarSemilla("");
            Assert.Equal("Compania", semilla.Compania);
            Assert.Equal(5, semilla.XorByte);
            Assert.NotEmpty(semilla.Mbs);
            Assert.Equal(cManejoSeguridadApp.GetMotherBoardID(), semilla.Mbs);
        }

        [Fact]
        public void Licencia_grabada_se_vuelve_a_leer()
        {
            var seguridad = new cManejoSeguridadApp();
            // The license is written under cConst.directorioTrabajo with the name
            // cConst.archivoDat. The finally block deletes it so later runs start without one.
            string archivo = Path.Combine(cConst.directorioTrabajo, cConst.archivoDat);
            try
            {
                Assert.Equal(0, seguridad.grabarLicencia(new cDatosActivacion("Compania", "clave", 3, "certificado", "placa", new DateTime(2027, 1, 31))));
                cDatosActivacion licencia = seguridad.cargarLicencia(archivo);
                Assert.Equal("clave", licencia.Clave);
                Assert.Equal(3, licencia.Licencias);
                Assert.Equal(new DateTime(2027, 1, 31), licencia.FechaVencimiento);
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        [Fact]
        public void Licencia_ilegible_da_null_y_ausente_da_error()
        {
            var seguridad = new cManejoSeguridadApp();
            string ilegible = Path.Combine(Directory.GetCurrentDirectory(), "ilegible.key");
            File.WriteAllText(ilegible, "no es una licencia");
            // A file with arbitrary text loads as null. A missing file throws, and the message
            // names datos.key even though the path asked for is falta.key.
            Assert.Null(seguridad.cargarLicencia(ilegible));
            Exception e = Assert.Throws<Exception>(() => seguridad.cargarLicencia(Path.Combine(Directory.GetCurrentDirectory(), "falta.key")));
            Assert.StartsWith("no se encuentra el archivo datos.key", e.Message);
        }
    }
}
