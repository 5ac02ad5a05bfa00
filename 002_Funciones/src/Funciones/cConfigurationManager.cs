/*
 * Wraps the application's appSettings. It finds the machine's public IP by scraping a page whose
 * URL comes from configuration, and it reads, rewrites and checks the settings DirectorioBaseDatos
 * and NombreBase, which together locate the database file. chequearDirectorioBase builds on
 * LeerConfiguracion, and ModificarConfiguracion writes the same two keys back.
 */
using System;
using System.Text;
using System.Net;
using System.Configuration;

namespace Negocio.Funciones
{
    public class cConfigurationManager
    {

        /// <summary>
        /// Retorna la IP publica 
        /// </summary>
        /// <returns></returns>
        public IPAddress GetExternalIp()
        {
            string whatIsMyIp = ConfigurationManager.AppSettings["PaginaIpPublica"];
            string patronIp = "(?<=<big>IP Publica: *)[^<\\s]+(?= *</big>)";
            WebClient wc = new WebClient();
                UTF8Encoding utf8 = new UTF8Encoding();
            string requestHtml = "";
            System.Text.RegularExpressions.Regex rx;
            System.Text.RegularExpressions.Match mx;
            try
            {
                requestHtml = utf8.GetString(wc.DownloadData(whatIsMyIp));
            }
            catch (WebException we)
            {
                // A download failure is only printed: requestHtml stays empty, the regex then
                // fails, and the method returns null.
                Console.Write(we.ToString());
              
            }
            finally
            {
                wc.Dispose();
            }
            rx = new System.Text.RegularExpressions.Regex(patronIp);
            mx = rx.Match(requestHtml);
            IPAddress externalIp = null;
            if (mx.Success)
            {
                externalIp = IPAddress.Parse(mx.Value);
            }
            return externalIp;
        }



        public void LeerConfiguracion(ref string directorio, ref string archivoAccess)
        {
            directorio = ConfigurationManager.AppSettings["DirectorioBaseDatos"];
            archivoAccess = ConfigurationManager.AppSettings["NombreBase"];
        }

        public void ModificarConfiguracion(string directorio, string ArchivoAccess)
        {
            string nameSection = "appSettings";
            Configuration configuracion = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuracion.AppSettings.Settings["DirectorioBaseDatos"].Value = directorio;
            configuracion.AppSettings.Settings["NombreBase"].Value = ArchivoAccess;
            // Both keys must already exist in appSettings. Saving and then refreshing the section
            // makes later AppSettings reads in this process see the new values.
            configuracion.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection(nameSection);
        }








        public bool chequearDirectorioBase()
        {
           string directorio="";string archivoAccess="";
           LeerConfiguracion(ref  directorio, ref archivoAccess);
           // The path is directory + \ + file name, so C:\Datos and base.mdb give
           // C:\Datos\base.mdb. File.Exists also returns false for an invalid or inaccessible
           // path.
           if (System.IO.File.Exists(directorio + "\\" + archivoAccess))
               return true;
           else
               return false;

        }





    }
}
