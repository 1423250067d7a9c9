/*
 * Reads and prints the version and update date of the EDE and INTER_SERVICES databases, whose
 * SQLite file paths are the first two arguments. Each checker takes its connection string by name
 * from the configuration in the service provider and reads both values through a worker.
 */
#:project ../src/Lordaren.Legacy.V5.Data.csproj
#:package Microsoft.Extensions.Configuration@11.0.0
#:package Microsoft.Extensions.DependencyInjection@11.0.0
#:property PublishAot=false
#:property NoWarn=CS0618
using GallaTor.Data;
using GallaTor.Data.SqlServer;
using Lordaren.Legacy.V5.Data;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

// The keys match the LordarenDatabases names, because Check looks up the connection string named
// after its database value; with fewer than two arguments, indexing args throws here.
var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
{	["ConnectionStrings:EdeOld"] = $"Data Source={args[0]}",
	["ConnectionStrings:InterServicesOld"] = $"Data Source={args[1]}"
}).Build();
var services = new ServiceCollection().AddSingleton<IConfiguration>(configuration).BuildServiceProvider();
Print("EDE", new EdeOldDapperDataChecker(services));
Print("INTER_SERVICES", new InterServicesOldDapperDataChecker(services));

static void Print<TWorker>(string name, BaseDapperDBChecker<TWorker> checker) where TWorker : SqlServerDapperWorker
	=> Console.WriteLine(checker.Check(out var version, out var updateDate) ? $"{name}: version {version}, updated {updateDate:yyyy-MM-dd}" : $"{name}: no version");
