/*
 * Binds the SqlServerDapperWorker base to the old INTER_SERVICES database in the same way as the
 * EDE worker. It registers no extra commands and only names the version and update-date
 * properties. Both constructors carry the same Obsolete attribute as the class.
 */
#region using...
using System;
using System.Diagnostics;
using GallaTor.Data;
using GallaTor.Data.SqlServer;
#endregion

namespace Lordaren.Legacy.V5.Data;
/// <summary>
/// Traitements de l'ancienne base INTER_SERVICES
/// </summary>
/// <seealso cref="SqlServerDapperWorker" />
[DebuggerStepThrough]
[Obsolete($"Cette classe interagit avec l'ancienne base INTER_SERVICES qui va être supprimée dans une prochaine version.")]
public sealed class InterServicesOldDapperDataWorker : SqlServerDapperWorker
{	[Obsolete($"Cette classe interagit avec l'ancienne base INTER_SERVICES qui va être supprimée dans une prochaine version.")]
	public InterServicesOldDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider) : base(cnx, serviceProvider) { }
	[Obsolete($"Cette classe interagit avec l'ancienne base INTER_SERVICES qui va être supprimée dans une prochaine version.")]
	public InterServicesOldDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider, int timeOut) : base(cnx, serviceProvider, timeOut) { }
	/// <summary>
	/// Empty override, so this worker adds no commands after the database is created.
	/// </summary>
	protected override void FillCommandsAfterDbCreated() { }
	/// <summary>
	/// Spelled DB_VERSION here, unlike DB_Version in the EDE worker.
	/// </summary>
	protected override string FindDatabaseVersionPropertyName() => "DB_VERSION";
	protected override string FindDatabaseUpdateDatePropertyName() => "DtMaj_Version";
}
