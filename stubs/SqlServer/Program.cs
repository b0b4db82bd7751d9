// Stand-in for Microsoft SQL Server: serves TDS on 127.0.0.1 and does the work on PostgreSQL.
// Serve:      dotnet run -- [--port 1433] [--postgres "<Npgsql connection string>"]
// Load data:  dotnet run -- --init Database1,Database2 schema.sql data.sql ... [--postgres "..."]
using System.Net;
using System.Net.Sockets;
using Npgsql;
using SqlServerStandIn;

string postgres = "Host=127.0.0.1;Username=bayernflora;Password=bayernflora";
int port = 1433;
string init = null;
var files = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--port": port = int.Parse(args[++i]); break;
        case "--postgres": postgres = args[++i]; break;
        case "--init": init = args[++i]; break;
        default: files.Add(args[i]); break;
    }
}

if (init != null)
{
    foreach (string database in init.Split(','))
    {
        using (var admin = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = "postgres", Pooling = false }.ConnectionString))
        {
            admin.Open();
            new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + database + "\" WITH (FORCE)", admin).ExecuteNonQuery();
            new NpgsqlCommand("CREATE DATABASE \"" + database + "\"", admin).ExecuteNonQuery();
        }
        using var pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = database, Pooling = false }.ConnectionString);
        pg.Open();
        // what T-SQL has and PostgreSQL lacks
        new NpgsqlCommand(@"CREATE SCHEMA dbo; SET search_path TO dbo, public;
            CREATE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT localtimestamp(3)';
            CREATE FUNCTION public.day(timestamp) RETURNS int LANGUAGE sql AS 'SELECT extract(day FROM $1)::int';
            CREATE FUNCTION public.month(timestamp) RETURNS int LANGUAGE sql AS 'SELECT extract(month FROM $1)::int';
            CREATE FUNCTION public.year(timestamp) RETURNS int LANGUAGE sql AS 'SELECT extract(year FROM $1)::int';
            CREATE FUNCTION public.round(double precision, int) RETURNS double precision LANGUAGE sql AS 'SELECT round($1::numeric, $2)::double precision';
            CREATE FUNCTION public.user_name() RETURNS text LANGUAGE sql AS 'SELECT current_setting(''tds.login'', true)';
            CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);", pg).ExecuteNonQuery();
        var output = new NoOutput();
        foreach (string file in files)
        {
            try { new TSqlBatch(pg, output).Run(File.ReadAllText(file)); }
            catch (SqlError ex) { Console.Error.WriteLine(file + ": " + ex.Message); return 1; }
        }
        Console.WriteLine("Loaded " + database);
    }
    return 0;
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new TdsSession(client, postgres).Run()) { IsBackground = true }.Start();
}

class NoOutput : IBatchOutput
{
    public void Rows(ResultSet result) { }
    public void Count(int rows) { }
}
