/*
 * Writes notifications to a log file that stays open for the instance's lifetime and rotates it
 * once it passes the TAMAÑOLOG limit. Escribir never closes the writer, so the file handle is held
 * between calls and is only released and reopened during rotation.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Negocio.Funciones
{
    public class cManejoArchivosLogs
    {
        private string _Path;
        private StreamWriter file;
        private string _NombreArchivoLog;

        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        public string NombreArchivoLog
        {
            get { return _NombreArchivoLog; }
            set { _NombreArchivoLog = value; }
        }
        public cManejoArchivosLogs(string path, string archivoLog)
        {
            this.Path = path;
            this.NombreArchivoLog = archivoLog;
            // Append mode keeps existing content and creates a missing file.
            file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoLog, true);
        }

        /// <summary>
        /// si el archivo supero el tamaño maximo retorna true caso contrario false
        /// </summary>
        /// <returns></returns>
        public bool tamañoMaximo()
        {
            FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoLog);
            if (f.Length > System.Convert.ToInt32(Entidades.cConst.tamaños.TAMAÑOLOG))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Escribe una notificacion en el archivo Log
        /// </summary>
        /// <param name="notificacion"></param>
        public void Escribir(string notificacion)
        {
            DateTime AhoraMismo = DateTime.Now;
            // On rotation the open writer is closed first so the file can be copied and deleted. A
            // fresh empty file is then opened under the same name.
            if (tamañoMaximo())
            {
                file.Close();
                FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoLog);
                f.CopyTo(this.Path + "\\" + this.NombreArchivoLog + AhoraMismo.ToString("yyyyMMdd HHmmss"));
                f.Delete();
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoLog, true);
            }
            file.WriteLine(notificacion);
            // Flushing each line puts it on disk at once, even though the writer stays open.
            file.Flush();
        }
     }
}
