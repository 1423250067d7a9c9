// Stand-in for GallaTor's SQL Server Dapper worker: runs its SQL with Dapper on SQLite, where the table
// extended_properties(name, value) holds the database's extended properties.
#region using...
using System;

using Dapper;
using Microsoft.Data.Sqlite;
#endregion

namespace GallaTor.Data.SqlServer;
/// <summary>
/// Traitements d'une base SQL Server s'appuyant sur Dapper
/// </summary>
public abstract class SqlServerDapperWorker
{	readonly SqlServerConnectionString _cnx;
	readonly int? _timeOut;
	protected SqlServerDapperWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider) : this(cnx, serviceProvider, null) { }
	protected SqlServerDapperWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider, int? timeOut)
	{	_cnx = cnx;
		_timeOut = timeOut;
		FillCommandsAfterDbCreated();
	}
	protected abstract void FillCommandsAfterDbCreated();
	protected abstract string FindDatabaseVersionPropertyName();
	protected abstract string FindDatabaseUpdateDatePropertyName();
	public string? GetDatabaseVersion() => ReadProperty<string>(FindDatabaseVersionPropertyName());
	public DateTime? GetDatabaseUpdateDate() => ReadProperty<DateTime?>(FindDatabaseUpdateDatePropertyName());
	T? ReadProperty<T>(string name)
	{	using var connection = new SqliteConnection(_cnx.Value);
		return connection.QuerySingleOrDefault<T>("SELECT value FROM extended_properties WHERE name = @name", new { name }, commandTimeout: _timeOut);
	}
}
