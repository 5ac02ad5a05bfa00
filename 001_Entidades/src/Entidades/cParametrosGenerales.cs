/*
 * Holder for a general settings record: an integer id plus string values for FEZ, FHT, FSZ, FM,
 * the zone radius and tolerance, the directory and file name for records, the overwrite and
 * file-name mask options, and a TCP port. Apart from the id, every value is text, so numeric and
 * yes/no settings must be converted by the code that reads them, and nothing here validates them.
 */
using System;

namespace Entidades
{
    public class cParametrosGenerales
    {
        private Int32 _IdParametrosGenerales;
        private string _FEZ;
        private string _FHT;
        private string _FSZ;
        private string _FM;
        private string _RadioZona;
        private string _RadioTolerancia;
        private string _DirectorioArchivoFichadas;
        private string _NombreArchivoFichadas;
        private string _OpcionSobrescribirArchivo;
        private string _OpcionMascaraNombreArchivo;
        private string _PuertoTCP;


        public Int32 IdParametrosGenerales
        {
            get { return _IdParametrosGenerales; }
            set { _IdParametrosGenerales = value; }
        }
        public string FEZ
        {
            get { return _FEZ; }
            set { _FEZ = value; }
        }

        public string FHT
        {
            get { return _FHT; }
            set { _FHT = value; }
        }

        public string FSZ
        {
            get { return _FSZ; }
            set { _FSZ = value; }
        }

        public string FM
        {
            get { return _FM; }
            set { _FM = value; }
        }

        public string RadioZona
        {
            get { return _RadioZona; }
            set { _RadioZona = value; }
        }

        /// <summary>
        /// cZonasTrabajo also has a RadioTolerancia string for each zone; this property is the
        /// general one.
        /// </summary>
        public string RadioTolerancia
        {
            get { return _RadioTolerancia; }
            set { _RadioTolerancia = value; }
        }

        /// <summary>
        /// The directory and the file name are stored separately, with no separator check, so
        /// joining them into a path is up to the caller.
        /// </summary>
        public string DirectorioArchivoFichadas
        {
            get { return _DirectorioArchivoFichadas; }
            set { _DirectorioArchivoFichadas = value; }
        }

        public string NombreArchivoFichadas
        {
            get { return _NombreArchivoFichadas; }
            set { _NombreArchivoFichadas = value; }
        }

        /// <summary>
        /// This option is a string, not a bool, so the values that mean yes or no are not
        /// constrained here.
        /// </summary>
        public string OpcionSobrescribirArchivo
        {
            get { return _OpcionSobrescribirArchivo; }
            set { _OpcionSobrescribirArchivo = value; }
        }

        public string OpcionMascaraNombreArchivo
        {
            get { return _OpcionMascaraNombreArchivo; }
            set { _OpcionMascaraNombreArchivo = value; }
        }

        /// <summary>
        /// The port is kept as text, so a value such as "8080" must be converted before use, and
        /// nothing here rejects non-numeric text or values outside 0 to 65535.
        /// </summary>
        public string PuertoTCP
        {
            get { return _PuertoTCP; }
            set { _PuertoTCP = value; }
        }
        
      
    }
}
