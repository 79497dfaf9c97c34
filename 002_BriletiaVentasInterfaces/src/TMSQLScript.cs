/*
 * Pairs an integer database version and an application version string with the text of an SQL
 * script.
 */
namespace Briletia.Ventas.Interfaces
{
	public class TMSQLScript
	{
		public int DBVersion { get; set; }
		public string AppVersion { get; set; }
		public string SQL { get; set; }

		public TMSQLScript()
		{
		}

		public TMSQLScript(int dbVersion, string appVersion, string sql)
		{
			this.DBVersion = dbVersion;
			this.AppVersion = appVersion;
			this.SQL = sql;
		}
	}
}
