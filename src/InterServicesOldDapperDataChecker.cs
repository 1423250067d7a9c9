#region using...
using System;

using Lordaren.Core.Data;

using GallaTor.Data;

#endregion

namespace Lordaren.Legacy.V5.Data;

/// <summary>
/// Validateur de l'ancienne base INTER_SERVICES
/// </summary>
[Obsolete($"Cette classe interagit avec l'ancienne base INTER_SERVICES qui va être supprimée dans une prochaine version.")]
public class InterServicesOldDapperDataChecker : BaseDapperDBChecker<InterServicesOldDapperDataWorker>
{
	/// <summary>
	/// The checker is tied to its worker type through the generic argument and to its database
	/// through the LordarenDatabases.InterServicesOld key.
	/// </summary>
	public InterServicesOldDapperDataChecker(IServiceProvider serviceProvider) : base(serviceProvider, LordarenDatabases.InterServicesOld) { }
}
