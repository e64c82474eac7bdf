// Stand-in for the database API server that comandos_sql (src/comandos_sql.2.cs) posts to: it runs
// the SQL it is sent on PostgreSQL and answers in the form that comandos_sql reads.
using System.Data;
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Text;
using Npgsql;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var banco = builder.Configuration["Banco"] ?? "Host=/var/run/postgresql;Database=etiquetas";

// The body is Base64 of the URL-encoded SQL, whatever its content type; a list arrives joined by
// ";" and runs as one command, one result per statement. A failing statement answers 500.
async Task<IResult> Executar(HttpRequest request, Func<NpgsqlCommand, string> executar)
{
    using var leitor = new StreamReader(request.Body);
    try
    {
        var sql = WebUtility.UrlDecode(Encoding.UTF8.GetString(Convert.FromBase64String((await leitor.ReadToEndAsync()).Trim())));
        await using var con = new NpgsqlConnection(banco);
        await con.OpenAsync();
        await using var comando = new NpgsqlCommand(sql, con);
        return Results.Text(executar(comando));
    }
    catch (Exception e) when (e is NpgsqlException || e is FormatException)
    {
        return Results.Text(e.Message, statusCode: 500);
    }
}

// The DataSet's XML with its schema, gzipped, in Base64: one table per statement.
app.MapPost("/conexao/RetornaDataset", (HttpRequest request) => Executar(request, comando =>
{
    var ds = new DataSet();
    new NpgsqlDataAdapter(comando).Fill(ds);
    using var saida = new MemoryStream();
    using (var gzip = new GZipStream(saida, CompressionLevel.Optimal, true))
        ds.WriteXml(gzip, XmlWriteMode.WriteSchema);
    return Convert.ToBase64String(saida.ToArray());
}));

// The number of rows changed.
app.MapPost("/conexao/RetornaUpdate", (HttpRequest request) => Executar(request, comando => comando.ExecuteNonQuery().ToString()));

// The first value of the first row.
app.MapPost("/conexao/RetornaScalar", (HttpRequest request) => Executar(request, comando => Convert.ToString(comando.ExecuteScalar(), CultureInfo.InvariantCulture) ?? ""));

app.Run();
