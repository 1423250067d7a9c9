namespace Lordaren.Core.Data;
/// <summary>
/// Bases de données connues, chacune du nom de sa chaîne de connexion
/// </summary>
public enum LordarenDatabases
{	EdeOld,
	InterServicesOld
}
