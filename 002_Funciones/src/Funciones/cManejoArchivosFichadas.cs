/*
 * Appends record lines to one text file in a given folder and rotates it once it grows past the
 * TAMAÑOFILEFICHADAS limit. The constructor opens the writer. Each Escribir call reopens it if
 * needed, checks the size, writes one line, flushes and closes, so the file is not held open
 * between records.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Negocio.Funciones
{
    public class cManejoArchivosFichadas
    {

        private string _Path;
        private StreamWriter file;
        private string _NombreArchivoFichadas;

        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        public string NombreArchivoFichadas
        {
            get { return _NombreArchivoFichadas; }
            set { _NombreArchivoFichadas = value; }
        }
        public cManejoArchivosFichadas(string path, string File)
        {
            this.Path = path;
            this.NombreArchivoFichadas = File;
            try
            {
                // Append mode creates the file if it is absent, and open failures reach the
                // caller.
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoFichadas, true);
            }
            catch (Exception) 
            {
                throw;
              }
        }

        /// <summary>
        /// si el archivo supero el tamaño maximo retorna true caso contrario false
        /// </summary>
        /// <returns></returns>
        public bool tamañoMaximo()
        {
            FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoFichadas);
            if (f.Length > System.Convert.ToInt32(Entidades.cConst.tamaños.TAMAÑOFILEFICHADAS))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Escribe un registro en el archivo de fichadas
        /// </summary>
        /// <param name="registro"></param>
        public void Escribir(string registro)
        {
            DateTime AhoraMismo = DateTime.Now;
            // A closed StreamWriter reports a null BaseStream, so every call after the first
            // reopens the file here.
            if (file.BaseStream == null) // la escritura anterior cerro el archivo
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoFichadas, true);
            // The size is checked before writing, so the file can exceed the limit by one record.
            if (tamañoMaximo())
            {
                file.Close();
                FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoFichadas);
                // The archive name is the full file name followed directly by a yyyyMMdd HHmmss
                // timestamp. Two rotations within the same second make CopyTo throw, because the
                // target already exists.
                f.CopyTo(this.Path + "\\" + this.NombreArchivoFichadas + AhoraMismo.ToString("yyyyMMdd HHmmss"));
                f.Delete();
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoFichadas, true);
            }
            file.WriteLine(registro);
            file.Flush();
            file.Close();
        }
 
    }
}
