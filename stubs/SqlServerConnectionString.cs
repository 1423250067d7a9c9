// Stand-in for GallaTor's SQL Server connection string.
namespace GallaTor.Data.SqlServer;
/// <summary>
/// Chaîne de connexion à une base SQL Server
/// </summary>
public sealed record SqlServerConnectionString(string Value);
