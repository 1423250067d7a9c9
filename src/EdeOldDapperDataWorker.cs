/*
 * Binds the SqlServerDapperWorker base to the old EDE database. It adds no commands of its own and
 * only names the properties the base asks for: DB_Version for the version and DtMaj_Version for
 * the update date.
 */
#region using...
using System;
using System.Diagnostics;

using GallaTor.Data;
using GallaTor.Data.SqlServer;
#endregion

namespace Lordaren.Legacy.V5.Data;
/// <summary>
/// Données de l'ancienne base EDE s'appuyant sur un serveur SQL Server
/// </summary>
/// <seealso cref="SqlServerDapperWorker" />
[DebuggerStepThrough]
[Obsolete($"Cette classe interagit avec l'ancienne base EDE qui va être supprimée dans une prochaine version.")]
public sealed class EdeOldDapperDataWorker : SqlServerDapperWorker
{	public EdeOldDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider) : base(cnx, serviceProvider) { }
	/// <summary>
	/// Same as the two-argument constructor, but passes timeOut unchanged to the base.
	/// </summary>
	public EdeOldDapperDataWorker(SqlServerConnectionString cnx, IServiceProvider serviceProvider, int timeOut) : base(cnx, serviceProvider, timeOut) { }
	protected override void FillCommandsAfterDbCreated() { }
	protected override string FindDatabaseVersionPropertyName()
		=> "DB_Version";
	protected override string FindDatabaseUpdateDatePropertyName()
		=> "DtMaj_Version";
}
