/*
 * Holder for a single record: its own id, the zone, device and event ids, a timestamp, and
 * latitude and longitude kept as text.
 */
using System;


namespace Entidades
{
    public class cFichadas
    {
            /// <summary>
            /// All four ids are declared together and default to 0 until they are set.
            /// </summary>
            private Int32 _IdFichada, _IdZonaTrabajo, _IdDispositivoMobil, _IdEvento;
            private DateTime _FechaHora;
            /// <summary>
            /// Coordinates are strings, so nothing here checks that they are numeric or within
            /// range.
            /// </summary>
            private String _Latitud, _Longitud;

            public Int32 IdFichada
            {
                get { return _IdFichada; }
                set { _IdFichada = value; }
            }

            /// <summary>
            /// The full DateTime is stored here; any reduction to minute precision, as in
            /// cConst.FORMATOFECHA, only happens when the value is formatted.
            /// </summary>
            public DateTime FechaHora
            {
                get { return _FechaHora; }
                set { _FechaHora = value; }
            }

            public String Latitud
            {
                get { return _Latitud; }
                set { _Latitud = value; }
            }

            public String Longitud
            {
                get { return _Longitud; }
                set { _Longitud = value; }
            }

            public Int32 IdZonaTrabajo
            {
                get { return _IdZonaTrabajo; }
                set { _IdZonaTrabajo = value; }
            }

            public Int32 IdDispositivoMobil
            {
                get { return _IdDispositivoMobil; }
                set { _IdDispositivoMobil = value; }
            }

            public Int32 IdEvento
            {
                get { return _IdEvento; }
                set { _IdEvento = value; }
            }
            
        
    }
}
