// Stand-in for the remote services of the sales program: a small SOAP 1.1 server on 127.0.0.1 only.
// Usage: mono ServidorVentas.exe <port> [data folder]   (the data folder defaults to Datos beside the program)
using System;
using System.IO;

namespace ServidorVentas
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Uso: ServidorVentas <puerto> [carpeta de datos]");
                return 2;
            }
            string datos = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos");
            Servidor servidor = new Servidor(int.Parse(args[0]), datos);
            servidor.Iniciar();
            Console.WriteLine("Escuchando en " + servidor.UrlBase);
            servidor.Esperar();
            return 0;
        }
    }
}
