// Stand-in EF6 provider for Mono.Data.Sqlite: EF's SQL Server SQL, adjusted for SQLite.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace Mono.Data.Sqlite.EF6
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        /// <summary>
        /// A fixed SQL Server token, whatever the connection, so SQL Server's manifest is used
        /// below.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new SqliteCommand(sql.CommandText
                .Replace("INSERT [", "INSERT INTO [")
                .Replace("DELETE [", "DELETE FROM [")
                .Replace("\nSELECT", ";\nSELECT")
                .Replace("@@ROWCOUNT", "changes()")
                .Replace("scope_identity()", "last_insert_rowid()"));
            // Only name and value of each parameter carry over.
            foreach (DbParameter parameter in sql.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            }
            return CreateCommandDefinition(command);
        }
    }
}
