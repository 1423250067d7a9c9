/*
 * Runs both checkers against throwaway SQLite files that each hold a version row under a chosen
 * name and an update-date row. The cases fix which version name each checker reads, and show that
 * Check returns false when the version sits under the wrong name.
 */
#region using...
using System;
using System.Collections.Generic;
using System.IO;

using Dapper;
using GallaTor.Data.SqlServer;
using Lordaren.Legacy.V5.Data;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
#endregion

namespace Lordaren.Legacy.V5.Data.Tests;
/// <summary>
/// Tests des anciennes bases EDE et INTER_SERVICES
/// </summary>
public class CheckerTests
{	static string Db(string versionName)
	{	var cnx = $"Data Source={Path.GetTempFileName()}";
		using var connection = new SqliteConnection(cnx);
		// The date row is always stored under DtMaj_Version, so only the version name varies
		// between tests.
		connection.Execute("CREATE TABLE extended_properties(name, value); INSERT INTO extended_properties VALUES (@versionName, '5.2'), ('DtMaj_Version', '2024-03-01')", new { versionName });
		// The temporary file stays on disk after the connection is disposed, so the checker opens
		// the same data.
		return cnx;
	}
	static IServiceProvider Host(string edeVersionName, string interServicesVersionName)
		=> new ServiceCollection().AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
		{	["ConnectionStrings:EdeOld"] = Db(edeVersionName),
			["ConnectionStrings:InterServicesOld"] = Db(interServicesVersionName)
		}).Build()).BuildServiceProvider();
	[Fact]
	public void EdeCheckerGivesVersionAndUpdateDate()
	{	Assert.True(new EdeOldDapperDataChecker(Host("DB_Version", "DB_VERSION")).Check(out var version, out var updateDate));
		// With the same names in the Host call, the EDE checker finds its version under
		// DB_Version, since SQLite compares text case-sensitively by default.
		Assert.Equal(("5.2", new DateTime(2024, 3, 1)), (version, updateDate));
	}
	[Fact]
	public void InterServicesCheckerGivesVersionAndUpdateDate()
	{	Assert.True(new InterServicesOldDapperDataChecker(Host("DB_Version", "DB_VERSION")).Check(out var version, out var updateDate));
		Assert.Equal(("5.2", new DateTime(2024, 3, 1)), (version, updateDate));
	}
	/// <summary>
	/// The timeout of 5 seconds is passed to Dapper as the command timeout of each property query.
	/// </summary>
	[Fact]
	public void WorkerWithTimeOutReadsVersion()
		=> Assert.Equal("5.2", new InterServicesOldDapperDataWorker(new SqlServerConnectionString(Db("DB_VERSION")), new ServiceCollection().BuildServiceProvider(), 5).GetDatabaseVersion());
	[Fact]
	public void VersionUnderOtherDatabaseNameChecksFalse()
	{	var host = Host("DB_VERSION", "DB_Version");
		Assert.False(new EdeOldDapperDataChecker(host).Check(out _, out _));
		Assert.False(new InterServicesOldDapperDataChecker(host).Check(out _, out _));
	}
}
