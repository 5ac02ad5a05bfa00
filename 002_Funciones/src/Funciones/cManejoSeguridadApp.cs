/*
 * Stores and loads activation data (cDatosActivacion) as binary-serialized files under
 * cConst.directorioTrabajo: the licence file cConst.archivoDat and the seed file
 * cConst.archivoSemilla. generarSemilla stamps the object with this machine's motherboard serial,
 * read through WMI, before saving it. The loaders turn unreadable serialized content into null and
 * any other failure, such as a missing file, into an Exception that names the expected file.
 */
using System;
using System.Management;

namespace Negocio.Funciones
{
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.IO;
    using Entidades;

    public class cManejoSeguridadApp 
    {



        public int grabarLicencia(cDatosActivacion dAct)
        {
            try
            {
                // FileMode.Create overwrites any existing licence. Success returns 0, and any
                // failure returns -1.
                FileStream writerFileStream = new FileStream(cConst.directorioTrabajo + "\\" + cConst.archivoDat, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(writerFileStream, dAct);
                writerFileStream.Close();
                return 0;
            }
            catch (Exception e1)
            {
                return -1;
            }
        }


        public cDatosActivacion cargarLicencia(string pathFile)
        {
            string MotherBoardSerialNumber="";
            cDatosActivacion dAct=null;
            obtenerSerials(ref MotherBoardSerialNumber);
            try
            {
                FileStream writerFileStream1 = new FileStream(pathFile, FileMode.Open);
                BinaryFormatter bf = new BinaryFormatter();
                // A file holding another type fails this cast and ends in the generic catch below.
                dAct = (cDatosActivacion)bf.Deserialize(writerFileStream1);
                writerFileStream1.Close();
            }
            catch (SerializationException e1)
            {
                // Unreadable serialized content returns null instead of throwing.
                return null;
            }
            catch (Exception e3)
            {
                /*
                 * no se encuentra el archivo de licencia
                 */
                 throw new Exception("no se encuentra el archivo "+ cConst.archivoDat + " en " + pathFile);
            }
            return dAct;            
        }




        private void obtenerSerials(ref string sMother)
        {
            sMother = GetMotherBoardID();
        }


        public static string GetMotherBoardID()
        {
            // Queries Win32_BaseBoard and returns the SerialNumber of the first instance the
            // enumerator yields.
            ManagementClass mbs = new ManagementClass("Win32_BaseBoard");
            ManagementObjectCollection mbsList = mbs.GetInstances();
            ManagementObjectCollection.ManagementObjectEnumerator enumerador = mbsList.GetEnumerator();
            enumerador.MoveNext();
            ManagementObject mo = (ManagementObject)enumerador.Current;
            return mo["SerialNumber"].ToString();
        }

        public int generarSemilla(cDatosActivacion dAct)
        {
            string MotherBoardSerialNumber="";
            obtenerSerials(ref MotherBoardSerialNumber);
            dAct.Mbs = MotherBoardSerialNumber;
            // XorByte gets the hash code of the Licencias value. The passed object is changed in
            // place before it is saved.
            dAct.XorByte = dAct.Licencias.GetHashCode();
            try
            {
                // Overwrites any previous seed file. Returns 0 on success and -1 on any failure.
                FileStream writerFileStream = new FileStream(cConst.directorioTrabajo + "\\" + cConst.archivoSemilla, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(writerFileStream, dAct);
                writerFileStream.Close();
                return 0;
            }
            catch (Exception e1)
            {
                return -1;
            }
        }


        public cDatosActivacion cargarSemilla(string p)
        {
            string MotherBoardSerialNumber="";
            cDatosActivacion dAct=null;
            obtenerSerials(ref MotherBoardSerialNumber);
            // Reads from the fixed seed path built from cConst.
            string directorio = cConst.directorioTrabajo + "\\" + cConst.archivoSemilla;
            FileStream writerFileStream1;
            try
            {
                writerFileStream1 = new FileStream(directorio, FileMode.Open);
                BinaryFormatter bf = new BinaryFormatter();
                dAct = (cDatosActivacion)bf.Deserialize(writerFileStream1);
                writerFileStream1.Close();
            }
            catch (SerializationException e1)
            {
                // Uses the same error mapping as cargarLicencia: unreadable content gives null,
                // and other failures throw an Exception that names the seed path.
                return null;
            }
            catch (Exception e3)
            {
                throw new Exception("no se encuentra el archivo " + cConst.archivoSemilla + " en " + directorio);
            }
            return dAct;    
        }

    }
}
