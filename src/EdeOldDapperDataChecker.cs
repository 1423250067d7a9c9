#region using...
using System;

using Lordaren.Core.Data;

using GallaTor.Data;
#endregion

namespace Lordaren.Legacy.V5.Data;
/// <summary>
/// Validateur de l'ancienne base EDE
/// </summary>
[Obsolete($"Cette classe interagit avec l'ancienne base EDE qui va être supprimée dans une prochaine version.")]
public class EdeOldDapperDataChecker : BaseDapperDBChecker<EdeOldDapperDataWorker>
{	public EdeOldDapperDataChecker(IServiceProvider serviceProvider) : base(serviceProvider, LordarenDatabases.EdeOld) { }
}
