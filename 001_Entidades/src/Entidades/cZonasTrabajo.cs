/*
 * Holder for a work zone: an integer id and, as strings, a name, a latitude/longitude pair, a
 * radius, a tolerance radius and a tolerance time. No constructor is declared, so the id starts at
 * 0 and the strings start as null.
 */
using System;

namespace Entidades
{
   public class cZonasTrabajo
    {
        private Int32 _IdZonaTrabajo;
        private String _Nombre;
        private String _Latitud;
        private String _Longitud;
        private String _Radio;
        private String _RadioTolerancia;
        private String _TiempoTolerancia;

        public Int32 IdZonaTrabajo
        {
            get { return _IdZonaTrabajo; }
            set { _IdZonaTrabajo = value; }
        }

        public String Nombre
        {
            get {return _Nombre;}
            set {_Nombre = value;}
        }


        public String Latitud
        {
            get {return _Latitud;}
            set {_Latitud = value;}
        }

        public String Longitud
        {
            get {return _Longitud;}
            set {_Longitud = value;}
        }

        /// <summary>
        /// The radius and both tolerance values are text with no stated unit, and no numeric check
        /// is done before they are stored.
        /// </summary>
        public String Radio
        {
            get { return _Radio; }
            set { _Radio = value; }
        }

        public String RadioTolerancia
        {
            get { return _RadioTolerancia; }
            set { _RadioTolerancia = value; }
        }

        public String TiempoTolerancia
        {
            get { return _TiempoTolerancia; }
            set { _TiempoTolerancia = value; }
        }
    }
}
