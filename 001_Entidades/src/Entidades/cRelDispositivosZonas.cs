/*
 * Links one device id to one work-zone id.
 */
using System;

namespace Entidades
{
   public class cRelDispositivosZonas
    {
        private Int32 _IdDispositivoMobil;
        private Int32 _IdZonaTrabajo;

        public Int32 IdDispositivoMobil
        {
            get { return _IdDispositivoMobil; }
            set { _IdDispositivoMobil = value; }
        }

        public Int32 IdZonaTrabajo
        {
            get { return _IdZonaTrabajo; }
            set { _IdZonaTrabajo = value; }
        }

        /// <summary>
        /// Both ids start at -1 instead of the default 0, so a new, unfilled instance can be told
        /// apart from one that points at a real id 0.
        /// </summary>
        public cRelDispositivosZonas()
        {
            this.IdDispositivoMobil = -1;
            this.IdZonaTrabajo = -1;
        }
    }
}
