using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Briletia.Ventas.Tests
{
    /// <summary>A test that opens the local database: the native SQLite library of System.Data.SQLite 1.0.115.5 exists for linux-x64 only.</summary>
    public class FactBaseDatosAttribute : FactAttribute
    {
        public FactBaseDatosAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                Skip = "La biblioteca nativa de SQLite 1.0.115.5 existe solo para linux-x64";
        }
    }

    public static class BaseDatos
    {
        /// <summary>
        /// Under Mono, System.Web's HttpRuntime (which Entity Framework touches) replaces the configuration system of any
        /// AppDomain but the default one, as xunit's: the tests keep the client's configuration, as the program has it.
        /// </summary>
        static BaseDatos()
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            FieldInfo sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            ConfigurationManager.AppSettings.Get(0);
            object cliente = sistema.GetValue(null);
            RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            sistema.SetValue(null, cliente);
        }

        /// <summary>A fresh local database made from the shipped schema, in a folder of its own that both access paths then use.</summary>
        public static string Nueva()
        {
            string carpeta = Entorno.CarpetaTemporal();
            string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JALTATOR.sql");
            Entorno.Ejecutar("sh", "-c \"sqlite3 -bail '" + Path.Combine(carpeta, "JALTATOR.sdf") + "' < '" + sql + "'\"");
            AppDomain.CurrentDomain.SetData("DataDirectory", carpeta);
            return carpeta;
        }
    }
}
