// Re-created: packing of the data that travels as byte[] between the program and its web services.
// The format is shared with the server stand-in (stubs/ServidorVentas compiles this same file):
// Serealize writes the object as XML with XmlSerializer (UTF-8), Compress wraps the bytes in GZip.
// Keep this file free of other dependencies of the program.
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;

namespace Briletia.Ventas.Cliente.JALTATOR.Utiles
{
    public class Compression
    {
        public static byte[] Compress(byte[] datos)
        {
            using (MemoryStream salida = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(salida, CompressionMode.Compress))
                    gzip.Write(datos, 0, datos.Length);
                return salida.ToArray();
            }
        }

        public static byte[] DeCompress(byte[] datos)
        {
            using (GZipStream gzip = new GZipStream(new MemoryStream(datos), CompressionMode.Decompress))
            using (MemoryStream salida = new MemoryStream())
            {
                gzip.CopyTo(salida);
                return salida.ToArray();
            }
        }

        public static byte[] Serealize(object objeto)
        {
            using (MemoryStream salida = new MemoryStream())
            {
                new XmlSerializer(objeto.GetType()).Serialize(salida, objeto);
                return salida.ToArray();
            }
        }

        public static T DeSerealize<T>(byte[] datos)
        {
            using (MemoryStream entrada = new MemoryStream(datos))
                return (T)new XmlSerializer(typeof(T)).Deserialize(entrada);
        }
    }
}
