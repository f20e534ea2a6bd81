// Stand-in for the remote data sync service ("data" and "dataTask"), which cannot be had here. It keeps
// the records in memory as JSON objects, one table per route prefix (bedInfo, tenant, ...), and answers
// every client route with the service's envelope: {"success":...,"message":...,"data":...}.
using System.Globalization;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var store = new Store();

app.MapGet("/{table}/{action}", (string table, string action, HttpRequest request) =>
{
    var filter = request.Query.Where(q => q.Key is not ("pageIndex" or "pageSize")).ToDictionary(q => q.Key, q => q.Value.ToString());
    var rows = store.Find(table, filter);
    switch (action)
    {
        case "page":
            var pageIndex = int.TryParse(request.Query["pageIndex"], out var index) ? index : 1;
            var pageSize = int.TryParse(request.Query["pageSize"], out var size) ? size : 20;
            if (pageIndex < 1 || pageSize < 1)
            {
                return Store.Fail("pageIndex and pageSize must be at least 1");
            }
            var items = new JsonArray(rows.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToArray<JsonNode?>());
            return Store.Ok(new JsonObject { ["pageIndex"] = pageIndex, ["pageSize"] = pageSize, ["totalCount"] = rows.Count, ["items"] = items });
        case "list":
        case "tasks":
            return Store.Ok(new JsonArray(rows.ToArray<JsonNode?>()));
        case "get":
            return Store.Ok(rows.FirstOrDefault());
        default:
            return rows.Count == 0 ? Store.Fail($"no {table} record matches") : Store.Ok(rows[0][action]?.DeepClone());
    }
});

app.MapPost("/{table}/{action}", async (string table, string action, HttpRequest request) =>
{
    var text = await new StreamReader(request.Body).ReadToEndAsync();
    var body = string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text);
    switch (action)
    {
        case "set":
            return body is JsonObject row ? Store.Ok(store.Set(table, row)) : Store.Fail("the body is not a record");
        case "syncUnfinished":
            var since = body is null ? (DateTimeOffset?)null : DateTimeOffset.Parse(body.GetValue<string>(), CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            return Store.Ok(store.SyncUnfinished(table, since));
        default:
            return body is JsonObject fields && store.Update(table, fields) ? Store.Ok(true) : Store.Fail($"no {table} record has that id");
    }
});

app.MapDelete("/{table}/delete", (string table, long id) =>
    store.Delete(table, id) ? Store.Ok(true) : Store.Fail($"no {table} record has id {id}"));

app.Run();

/// <summary>
/// The stand-in's records: one list of JSON objects per table, each with an "id".
/// </summary>
class Store
{
    private readonly Dictionary<string, List<JsonObject>> _tables = new();
    private readonly Dictionary<string, long> _lastIds = new();

    public static IResult Ok(JsonNode? data) => Results.Json(new { success = true, message = (string?)null, data });

    public static IResult Fail(string message) => Results.Json(new { success = false, message, data = (object?)null });

    public List<JsonObject> Find(string table, IDictionary<string, string> filter)
    {
        lock (_tables)
        {
            return Table(table)
                .Where(row => filter.All(f => row[f.Key] is JsonNode value && Text(value) == f.Value))
                .OrderBy(Id)
                .Select(row => (JsonObject)row.DeepClone())
                .ToList();
        }
    }

    public long Set(string table, JsonObject row)
    {
        lock (_tables)
        {
            var rows = Table(table);
            var id = Id(row);
            if (id == 0)
            {
                id = _lastIds.GetValueOrDefault(table) + 1;
            }
            _lastIds[table] = Math.Max(_lastIds.GetValueOrDefault(table), id);
            rows.RemoveAll(r => Id(r) == id);
            row["id"] = id;
            Stamp(row);
            rows.Add(row);
            return id;
        }
    }

    public bool Update(string table, JsonObject fields)
    {
        lock (_tables)
        {
            var row = Table(table).FirstOrDefault(r => Id(r) == Id(fields));
            if (row is null)
            {
                return false;
            }
            foreach (var (name, value) in fields)
            {
                row[name] = value?.DeepClone();
            }
            Stamp(row);
            return true;
        }
    }

    /// <summary>
    /// Marks Synced (1) each row not yet synced whose updateTime is on or after <paramref name="since"/>.
    /// </summary>
    public int SyncUnfinished(string table, DateTimeOffset? since)
    {
        lock (_tables)
        {
            var rows = Table(table).Where(r => r["syncStatus"]?.GetValue<int>() != 1
                && (since is null || DateTimeOffset.Parse(r["updateTime"]!.GetValue<string>(), CultureInfo.InvariantCulture) >= since)).ToList();
            foreach (var row in rows)
            {
                row["syncStatus"] = 1;
                Stamp(row);
            }
            return rows.Count;
        }
    }

    public bool Delete(string table, long id)
    {
        lock (_tables)
        {
            return Table(table).RemoveAll(r => Id(r) == id) > 0;
        }
    }

    private List<JsonObject> Table(string table)
    {
        if (!_tables.TryGetValue(table, out var rows))
        {
            _tables[table] = rows = new List<JsonObject>();
        }
        return rows;
    }

    private static long Id(JsonObject row) => row["id"]?.GetValue<long>() ?? 0;

    private static void Stamp(JsonObject row) => row["updateTime"] = DateTimeOffset.Now.ToString("O", CultureInfo.InvariantCulture);

    private static string Text(JsonNode value) => value is JsonValue v && v.TryGetValue<string>(out var s) ? s : value.ToJsonString();
}

public partial class Program { }
