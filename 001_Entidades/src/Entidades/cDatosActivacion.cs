/*
 * Serializable holder for activation data: company, key, license count, certificate, an Mbs
 * string, an XorByte integer and an expiry date, all exposed as plain get/set properties with no
 * validation.
 */
using System;

namespace Entidades
{
    /// <summary>
    /// The attribute opts every instance field, including the private backing fields, into runtime
    /// serialization, so renaming or retyping a field changes the serialized shape.
    /// </summary>
    [Serializable()]
    public class cDatosActivacion
    {
        private String _Compania;
        private String _Clave;
        private Int32 _Licencias;
        private String _CertificadoPc;
        private String _Mbs;
        private Int32 _XorByte;
        private DateTime _FechaVencimiento;

        public String Compania
        {
            get { return _Compania; }
            set { _Compania = value; }
        }

        public String Clave
        {
            get { return _Clave; }
            set { _Clave = value; }
        }

        public Int32 Licencias
        {
            get { return _Licencias; }
            set { _Licencias = value; }
        }

        public String CertificadoPc
        {
            get { return _CertificadoPc; }
            set { _CertificadoPc = value; }
        }

        public String Mbs
        {
            get { return _Mbs; }
            set { _Mbs = value; }
        }

        public Int32 XorByte
        {
            get { return _XorByte; }
            set { _XorByte = value; }
        }

        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }	
        

        /// <summary>
        /// The argument order is comp, clave, licenc, cert, mbs, fechaVenc, and positional callers
        /// must match it; XorByte is not set here and stays 0 until assigned.
        /// </summary>
        public cDatosActivacion(String comp, String clave, Int32 licenc, String cert, String mbs, DateTime fechaVenc)
        {
            this.Compania = comp;
            this.Clave = clave;
            this.CertificadoPc = cert;
            this.Licencias = licenc;
            this.Mbs = mbs;
            this.FechaVencimiento = fechaVenc;
        }

        /// <summary>
        /// Leaves strings null, the counts 0 and FechaVencimiento at DateTime.MinValue.
        /// </summary>
        public cDatosActivacion()
        {
        }
    }
}
