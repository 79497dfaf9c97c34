using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.CSharp;
using ServidorVentas;

namespace Briletia.Ventas.Tests
{
    /// <summary>What the tests share: temporary folders, the server stand-in on a free loopback port, small programs with a file version.</summary>
    public static class Entorno
    {
        public static string CarpetaTemporal()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "briletia-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        public static Servidor IniciarServidor(string datos)
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            Servidor servidor = new Servidor(puerto, datos);
            servidor.Iniciar();
            return servidor;
        }

        /// <summary>Compiles a small program with the given file version; run, it appends its version and arguments to marca.txt beside it and waits.</summary>
        public static void CompilarPrograma(string archivo, string version)
        {
            string codigo = "using System; using System.IO; [assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")]\n" +
                "class P { static void Main(string[] a) { File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, \"marca.txt\"), \"" + version + " \" + string.Join(\" \", a) + \"\\n\"); System.Threading.Thread.Sleep(a.Length == 0 ? 120000 : 1000); } }";
            Compilar(archivo, codigo);
        }

        /// <summary>Compiles a small program from its code, with the given references.</summary>
        public static void Compilar(string archivo, string codigo, params string[] referencias)
        {
            CompilerParameters parametros = new CompilerParameters(referencias) { GenerateExecutable = true, OutputAssembly = archivo };
            CompilerResults resultado = new CSharpCodeProvider().CompileAssemblyFromSource(parametros, codigo);
            if (resultado.Errors.HasErrors)
                throw new InvalidOperationException(resultado.Errors[0].ToString());
        }

        public static string Ejecutar(string programa, string argumentos, int esperaMs = 20000)
        {
            ProcessStartInfo info = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process proceso = Process.Start(info))
            {
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit(esperaMs);
                return salida.Trim();
            }
        }

        /// <summary>The strings a PDF file shows (the text operators of its pages, in order), joined with "|".</summary>
        public static string TextoPdf(string archivo)
        {
            iTextSharp.text.pdf.PdfReader pdf = new iTextSharp.text.pdf.PdfReader(File.ReadAllBytes(archivo));
            string contenido = "";
            for (int pagina = 1; pagina <= pdf.NumberOfPages; pagina++)
                contenido += Encoding.GetEncoding("ISO-8859-1").GetString(pdf.GetPageContent(pagina));
            return string.Join("|", Regex.Matches(contenido, @"\((.*?)\)\s*Tj").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        public static bool Esperar(Func<bool> condicion, int ms = 20000)
        {
            for (int t = 0; t < ms; t += 200)
            {
                if (condicion()) return true;
                Thread.Sleep(200);
            }
            return condicion();
        }
    }
}
