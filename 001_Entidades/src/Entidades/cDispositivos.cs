/*
 * Mutable holder describing a mobile device and the person using it: numeric ids, phone number, OS
 * identifier, name and version, brand and model, last connection time, entry and exit hours, first
 * and last name, plus the Sgps, Sfh, FEZ, FHT, FSZ and FM strings. Each property reads and writes
 * its private field unchanged, with no validation. No constructor is declared, so both ids start
 * at 0, UltimaConexion starts at DateTime.MinValue and every string starts as null. FEZ, FHT, FSZ
 * and FM have the same names and string type as the properties of cParametrosGenerales.
 */
using System;

namespace Entidades
{
    public class cDispositivos
    {
        /// <summary>
        /// Starts at 0, unlike cRelDispositivosZonas, which uses -1 for an unset device id.
        /// </summary>
        private Int32 _IdDispositivoMobil;
        private String _SOId;
        private string _NumeroTelefono;
        private Int32 _IdFichada;
        private string _SO;
        private string _VersionSO;
        private string _MarcaDispositivo;
        private string _ModeloDispositivo;
        /// <summary>
        /// UltimaConexion is the only date value here; until it is assigned, it reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _UltimaConexion;
        /// <summary>
        /// The entry and exit hours are strings, not times, so their format is whatever the writer
        /// supplied, and nothing here parses or checks them.
        /// </summary>
        private string _HoraEntrada;
        private string _HoraSalida;
        private string _Nombre;
        private string _Apellido;
        /// <summary>
        /// Sgps and Sfh are also raw strings, with no parsing or range check.
        /// </summary>
        private string _Sgps;
        private string _Sfh;
        private string _FEZ;
        private string _FHT;
        private string _FSZ;
        private string _FM;

        public Int32 IdDispositivoMobil
        {
            get { return _IdDispositivoMobil; }
            set { _IdDispositivoMobil = value; }
        }

        public String SOId
        {
            get { return _SOId; }
            set { _SOId = value; }
        }

        public string NumeroTelefono
        {
            get { return _NumeroTelefono; }
            set { _NumeroTelefono = value; }
        }

        public Int32 IdFichada
        {
            get { return _IdFichada; }
            set { _IdFichada = value; }
        }

        public string SO
        {
            get { return _SO; }
            set { _SO = value; }
        }

        public string VersionSO
        {
            get { return _VersionSO; }
            set { _VersionSO = value; }
        }

        public string MarcaDispositivo
        {
            get { return _MarcaDispositivo; }
            set { _MarcaDispositivo = value; }
        }

        public string ModeloDispositivo
        {
            get { return _ModeloDispositivo; }
            set { _ModeloDispositivo = value; }
        }

        /// <summary>
        /// Code that treats the device as never connected has to compare this value against
        /// DateTime.MinValue, because a DateTime cannot be null.
        /// </summary>
        public DateTime UltimaConexion
        {
            get { return _UltimaConexion; }
            set { _UltimaConexion = value; }
        }

        public string HoraEntrada
        {
            get { return _HoraEntrada; }
            set { _HoraEntrada = value; }
        }

        public string HoraSalida
        {
            get { return _HoraSalida; }
            set { _HoraSalida = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        public string Apellido
        {
            get { return _Apellido; }
            set { _Apellido = value; }
        }

        public string Sgps
        {
            get { return _Sgps; }
            set { _Sgps = value; }
        }

        public string Sfh
        {
            get { return _Sfh; }
            set { _Sfh = value; }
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
        
    }
}
