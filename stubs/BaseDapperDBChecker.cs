// Stand-in for GallaTor's database checker.
#region using...
using System;

using GallaTor.Data.SqlServer;
using Microsoft.Extensions.Configuration;
#endregion

namespace GallaTor.Data;
/// <summary>
/// Validateur d'une base dont les traitements s'appuient sur Dapper
/// </summary>
public abstract class BaseDapperDBChecker<TWorker> where TWorker : SqlServerDapperWorker
{	readonly IServiceProvider _serviceProvider;
	readonly Enum _database;
	protected BaseDapperDBChecker(IServiceProvider serviceProvider, Enum database)
	{	_serviceProvider = serviceProvider;
		_database = database;
	}
	/// <summary>Indique si la base porte sa version, donnée avec sa date de mise à jour</summary>
	public bool Check(out string? version, out DateTime? updateDate)
	{	var configuration = (IConfiguration)_serviceProvider.GetService(typeof(IConfiguration))!;
		var cnx = new SqlServerConnectionString(configuration.GetConnectionString(_database.ToString())!);
		var worker = (TWorker)Activator.CreateInstance(typeof(TWorker), cnx, _serviceProvider)!;
		version = worker.GetDatabaseVersion();
		updateDate = worker.GetDatabaseUpdateDate();
		return version != null;
	}
}
