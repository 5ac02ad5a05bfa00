/*
 * Records technical error notifications in a text file. It uses the same rotate-then-append flow
 * as the record writer but the TAMAÑOLOG size limit. Each Escribir call reopens the writer if the
 * previous call closed it, rotates the file if it is oversized, then writes, flushes and closes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Negocio.Funciones
{
    public class cManejoErrorTecnico
    {
        private string _Path;
        private StreamWriter file;
        private string _NombreArchivoErrorTecnico;

        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        public string NombreArchivoErrorTecnico
        {
            get { return _NombreArchivoErrorTecnico; }
            set { _NombreArchivoErrorTecnico = value; }
        }
        public cManejoErrorTecnico(string path, string archivoTecnico)
        {
            this.Path = path;
            this.NombreArchivoErrorTecnico = archivoTecnico;
    
            // Opening here makes sure the file exists before the first size check.
            file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoErrorTecnico, true);
         }

        /// <summary>
        /// Leaves the writer and the path unset. Escribir needs an instance built with the
        /// two-argument constructor, or file.BaseStream throws NullReferenceException.
        /// </summary>
        public cManejoErrorTecnico()
        {
        }

        /// <summary>
        /// si el archivo supero el tamaño maximo retorna true caso contrario false
        /// </summary>
        /// <returns></returns>
        public bool tamañoMaximo()
        {
            FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoErrorTecnico);
            // FileInfo.Length throws if the file does not exist, and the constructor's open
            // prevents that.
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
            if (file.BaseStream == null) // la escritura anterior cerro el archivo
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoErrorTecnico, true);
            if (tamañoMaximo())
            {
                file.Close();
                FileInfo f = new FileInfo(this.Path + "\\" + this.NombreArchivoErrorTecnico);
                // The archived copy keeps the whole name plus a yyyyMMdd HHmmss suffix, so
                // errores.log becomes errores.log followed directly by that timestamp.
                f.CopyTo(this.Path + "\\" + this.NombreArchivoErrorTecnico + AhoraMismo.ToString("yyyyMMdd HHmmss"));
                f.Delete();
                file = new System.IO.StreamWriter(this.Path + "\\" + this.NombreArchivoErrorTecnico, true);
            }
            file.WriteLine(notificacion);
            file.Flush();
            file.Close();
        }
    }
}
