// Stands in for the app's REST server (the web API that LoginService and DataApiService call through
// DataHelpers.GetBaseUrl() and ApiHelper, and the upload services). Its sign-in part is a plain
// stand-in: opaque random tokens for the accounts of accounts.json. Preferences, audit records and
// uploads are kept in memory and in JSON files of the data folder. Binds to 127.0.0.1 only.
//   dotnet run --project stubs/ApiServer -- [--urls http://127.0.0.1:5080] [--data DIR] [--accounts FILE]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
string urls = builder.Configuration["urls"] ?? "http://127.0.0.1:5080";
foreach (var url in urls.Split(';', StringSplitOptions.RemoveEmptyEntries))
{
    if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || uri.Host != "127.0.0.1")
    {
        Console.Error.WriteLine($"ApiServer binds to 127.0.0.1 only; refused: {url}");
        return 2;
    }
}
builder.WebHost.UseUrls(urls);
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);

var settings = JsonNode.Parse(File.ReadAllText(builder.Configuration["accounts"] ?? Path.Combine(AppContext.BaseDirectory, "accounts.json"))).AsObject();
var accounts = settings["accounts"].AsArray().Select(a => a.AsObject()).ToList();
int tokenLifetime = (int?)settings["tokenLifetimeSeconds"] ?? 3600;
int refreshLifetime = (int?)settings["refreshTokenLifetimeSeconds"] ?? 2592000;
string clientAuthorization = (string)settings["clientAuthorization"];
string subscriptionKey = (string)settings["subscriptionKey"];
var store = new Store(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data"));

var sessions = new ConcurrentDictionary<string, Session>();      // access token -> session
var refreshGrants = new ConcurrentDictionary<string, Session>(); // refresh token -> session it came with

var app = builder.Build();

// The API gateway's subscription key, checked only when accounts.json sets one.
app.Use(async (ctx, next) =>
{
    if (!string.IsNullOrEmpty(subscriptionKey) && ctx.Request.Headers["Ocp-Apim-Subscription-Key"] != subscriptionKey)
    {
        ctx.Response.StatusCode = 401;
        await ctx.Response.WriteAsJsonAsync(new { statusCode = 401, message = "Access denied due to missing or invalid subscription key." });
        return;
    }
    await next();
});

app.MapGet("/", () => Results.Json(new { service = "TemptaleApp ApiServer stand-in", accounts = accounts.Count }));

// Token endpoint: form POST, grant_type password or refresh_token (LoginService.Login / RefreshToken).
app.MapPost("/connect/token", async (HttpRequest req) =>
{
    if (!string.IsNullOrEmpty(clientAuthorization) && req.Headers.Authorization != clientAuthorization)
        return TokenError(401, "invalid_client", "The client authorization is missing or wrong.");
    if (!req.HasFormContentType)
        return TokenError(400, "invalid_request", "The request must be application/x-www-form-urlencoded.");
    var form = await req.ReadFormAsync();
    string scope = form["scope"];
    bool offline = (scope ?? "").Split(' ').Contains("offline_access");
    switch ((string)form["grant_type"])
    {
        case "password":
            string username = form["username"], password = form["password"];
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return TokenError(400, "invalid_request", "username and password are required.");
            var account = accounts.FirstOrDefault(a => string.Equals((string)a["username"], username, StringComparison.OrdinalIgnoreCase));
            if (account == null || !CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes((string)account["password"] ?? ""), Encoding.UTF8.GetBytes(password)))
                return TokenError(400, "invalid_grant", "invalid_username_or_password");
            return Issue(account, scope, offline);
        case "refresh_token":
            string refresh = form["refresh_token"];
            if (string.IsNullOrEmpty(refresh))
                return TokenError(400, "invalid_request", "refresh_token is required.");
            // Refresh tokens are used once: the old one is gone whether or not it was still good.
            if (!refreshGrants.TryRemove(refresh, out var grant) || grant.RefreshExpires < DateTime.UtcNow)
                return TokenError(400, "invalid_grant", "The refresh token is unknown or expired.");
            return Issue(grant.Account, grant.Scope, true);
        default:
            return TokenError(400, "unsupported_grant_type", "grant_type must be password or refresh_token.");
    }
});

// Logout (LoginService.Logout): ends the session of the bearer token, and its refresh token.
app.MapPost("/api/account/logout", (HttpRequest req) =>
{
    if (Bearer(req) is not string token || UserOf(token) == null) return Unauthorized();
    if (sessions.TryRemove(token, out var session) && session.Refresh != null) refreshGrants.TryRemove(session.Refresh, out _);
    return Results.Ok(new { loggedOut = true });
});

// My-info (MyInfoModel: userID, givenName, familyName, email).
app.MapGet("/api/myinfo", (HttpRequest req) =>
{
    var user = UserOf(Bearer(req));
    if (user == null) return Unauthorized();
    return Results.Json(new JsonObject { ["userID"] = user["userID"]?.DeepClone(), ["userName"] = (string)user["username"], ["givenName"] = (string)user["givenName"], ["familyName"] = (string)user["familyName"], ["email"] = (string)user["email"] });
});

// User preferences (UserPreferences: temperatureUnitTypeId, 1 Fahrenheit, 2 Celsius): GET gives what was
// last PUT or POSTed for that user, or the account's starting preferences; only the user's own.
app.MapGet("/api/preferences/{userId}", (HttpRequest req, string userId) =>
{
    var user = UserOf(Bearer(req));
    if (user == null) return Unauthorized();
    if (user["userID"]?.ToString() != userId) return Results.Json(new { error = "forbidden" }, statusCode: 403);
    return Results.Json(store.Get("preferences.json", userId) ?? user["preferences"]?.DeepClone() ?? new JsonObject());
});
app.MapMethods("/api/preferences/{userId}", new[] { "PUT", "POST" }, async (HttpRequest req, string userId) =>
{
    var user = UserOf(Bearer(req));
    if (user == null) return Unauthorized();
    if (user["userID"]?.ToString() != userId) return Results.Json(new { error = "forbidden" }, statusCode: 403);
    if (await ReadJson(req) is not JsonObject prefs) return BadRequest("A JSON object is expected.");
    store.Put("preferences.json", userId, prefs);
    return Results.Json(prefs);
});

// Monitor permissions (PermissionsRequestModel in, List<PermissionsResponseModel> out). The account's
// permissions (a guest's when no token is sent) name serial numbers, with "default" for the others; a
// serial that matches neither is left out of the answer.
app.MapPost("/api/monitors/permissions", async (HttpRequest req) =>
{
    var body = await ReadJson(req) as JsonObject;
    if (body?["serialNumbers"] is not JsonArray serials) return BadRequest("serialNumbers is required.");
    if (!Caller(req, (string)body["token"], out var user)) return Unauthorized();
    var table = (user?["permissions"] ?? settings["guestPermissions"]) as JsonObject ?? new JsonObject();
    var answer = new JsonArray();
    foreach (var serial in serials.Select(s => (string)s).Where(s => !string.IsNullOrEmpty(s)))
    {
        if ((table[serial] ?? table["default"]) is JsonNode permissions)
            answer.Add(new JsonObject { ["serialNumber"] = serial, ["permissions"] = permissions.DeepClone() });
    }
    return Results.Json(answer);
});

// Audit trail (AuditTrailRequestModel): kept with the user its userToken names; GET reads them back.
app.MapPost("/api/audittrail", async (HttpRequest req) =>
{
    if (await ReadJson(req) is not JsonObject record || string.IsNullOrEmpty((string)record["eventType"])) return BadRequest("eventType is required.");
    if (!Caller(req, (string)record["userToken"], out var user)) return Unauthorized();
    record.Remove("userToken");
    record["id"] = Guid.NewGuid().ToString("N");
    record["userName"] = (string)user?["username"];
    record["receivedAt"] = DateTime.UtcNow;
    store.Append("audittrail.json", record);
    return Results.Json(new JsonObject { ["id"] = (string)record["id"] });
});
app.MapGet("/api/audittrail", (string itemName) => Results.Json(store.List("audittrail.json", r => itemName == null || (string)r["itemName"] == itemName)));

// Uploads of downloads: swp (UploadDeviceDataToSWPService, a JSON body), geox (UploadGeoXToSWP,
// GeoXRequestModel {protobuf}), css (UploadUltraBleToCSS, a TTV file as multipart or raw body).
// Each is kept as a record plus its content; GET /api/uploads lists them, /api/uploads/{id} gives the content.
app.MapPost("/api/uploads/{kind}", async (HttpRequest req, string kind) =>
{
    if (kind != "swp" && kind != "geox" && kind != "css") return Results.NotFound();
    if (!Caller(req, null, out var user)) return Unauthorized();
    byte[] content; string fileName = req.Query["fileName"], contentType = req.ContentType ?? "application/octet-stream";
    if (req.HasFormContentType)
    {
        var file = (await req.ReadFormAsync()).Files.FirstOrDefault();
        if (file == null) return BadRequest("A file is expected.");
        using var ms = new MemoryStream();
        await file.CopyToAsync(ms);
        (content, fileName, contentType) = (ms.ToArray(), file.FileName, file.ContentType ?? "application/octet-stream");
    }
    else
    {
        using var ms = new MemoryStream();
        await req.Body.CopyToAsync(ms);
        content = ms.ToArray();
    }
    if (content.Length == 0) return BadRequest("The upload is empty.");
    if (kind != "css")
    {
        JsonNode json = null;
        try { json = JsonNode.Parse(content); } catch (JsonException) { }
        if (json is not JsonObject obj) return BadRequest("A JSON object is expected.");
        if (kind == "geox" && string.IsNullOrEmpty((string)obj["protobuf"])) return BadRequest("protobuf is required.");
        contentType = "application/json";
    }
    var record = new JsonObject
    {
        ["id"] = Guid.NewGuid().ToString("N"), ["kind"] = kind, ["userName"] = (string)user?["username"],
        ["fileName"] = Path.GetFileName(fileName ?? ""), ["contentType"] = contentType, ["length"] = content.Length, ["receivedAt"] = DateTime.UtcNow,
    };
    store.SaveUpload((string)record["id"], content, record);
    return Results.Json(record);
});
app.MapGet("/api/uploads", (string kind) => Results.Json(store.List("uploads.json", r => kind == null || (string)r["kind"] == kind)));
app.MapGet("/api/uploads/{id}", (string id) =>
{
    var record = store.List("uploads.json", r => (string)r["id"] == id).FirstOrDefault();
    return record == null ? Results.NotFound() : Results.File(store.UploadContent(id), (string)record["contentType"], (string)record["fileName"] is { Length: > 0 } n ? n : null);
});

app.Run();
return 0;

IResult Issue(JsonObject account, string scope, bool offline)
{
    var session = new Session(account, scope, DateTime.UtcNow.AddSeconds(tokenLifetime), offline ? NewToken() : null, DateTime.UtcNow.AddSeconds(refreshLifetime));
    string access = NewToken();
    sessions[access] = session;
    if (session.Refresh != null) refreshGrants[session.Refresh] = session;
    var body = new JsonObject { ["access_token"] = access, ["expires_in"] = tokenLifetime, ["token_type"] = "Bearer", ["scope"] = scope };
    if (session.Refresh != null) body["refresh_token"] = session.Refresh;
    return Results.Json(body);
}

static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();

static IResult TokenError(int status, string error, string description) => Results.Json(new { error, error_description = description }, statusCode: status);

static IResult BadRequest(string description) => Results.Json(new { error = "invalid_request", error_description = description }, statusCode: 400);

static IResult Unauthorized() => Results.Json(new { error = "invalid_token", error_description = "A valid bearer token is required." }, statusCode: 401);

// The token after "Bearer ", or null when the header is missing or, as DataApiService sends for a guest, empty.
static string Bearer(HttpRequest req)
{
    string header = req.Headers.Authorization;
    if (header == null || !header.StartsWith("Bearer", StringComparison.OrdinalIgnoreCase)) return null;
    string token = header.Substring(6).Trim();
    return token.Length == 0 ? null : token;
}

JsonObject UserOf(string token)
{
    if (token == null || !sessions.TryGetValue(token, out var session)) return null;
    if (session.Expires >= DateTime.UtcNow) return session.Account;
    sessions.TryRemove(token, out _);
    return null;
}

// Endpoints a guest may call too: no token at all is a guest (user null); a token that is sent, in the
// body or as the bearer, must be valid.
bool Caller(HttpRequest req, string bodyToken, out JsonObject user)
{
    string token = string.IsNullOrEmpty(bodyToken) ? Bearer(req) : bodyToken;
    user = UserOf(token);
    return token == null || user != null;
}

static async Task<JsonNode> ReadJson(HttpRequest req)
{
    try { return await JsonNode.ParseAsync(req.Body); }
    catch (JsonException) { return null; }
}

record Session(JsonObject Account, string Scope, DateTime Expires, string Refresh, DateTime RefreshExpires);

// The data folder: preferences.json (user id -> preferences), audittrail.json and uploads.json (lists),
// uploads/<id> (the content of each upload). Read once at start, written on each change.
class Store
{
    readonly string folder;
    readonly object gate = new();
    readonly ConcurrentDictionary<string, JsonNode> files = new();
    static readonly JsonSerializerOptions Indented = new() { WriteIndented = true };

    public Store(string folder)
    {
        this.folder = folder;
        Directory.CreateDirectory(Path.Combine(folder, "uploads"));
    }

    JsonNode File(string name, Func<JsonNode> empty) => files.GetOrAdd(name, n =>
    {
        string path = Path.Combine(folder, n);
        return System.IO.File.Exists(path) ? JsonNode.Parse(System.IO.File.ReadAllText(path)) : empty();
    });

    void Save(string name)
    {
        string path = Path.Combine(folder, name), temp = path + ".tmp";
        System.IO.File.WriteAllText(temp, files[name].ToJsonString(Indented));
        System.IO.File.Move(temp, path, true);
    }

    public JsonNode Get(string name, string key) { lock (gate) return File(name, () => new JsonObject())[key]?.DeepClone(); }

    public void Put(string name, string key, JsonNode value) { lock (gate) { File(name, () => new JsonObject())[key] = value.DeepClone(); Save(name); } }

    public void Append(string name, JsonNode value) { lock (gate) { File(name, () => new JsonArray()).AsArray().Add(value.DeepClone()); Save(name); } }

    public JsonNode[] List(string name, Func<JsonNode, bool> match) { lock (gate) return File(name, () => new JsonArray()).AsArray().Where(match).Select(r => r.DeepClone()).ToArray(); }

    public void SaveUpload(string id, byte[] content, JsonNode record)
    {
        System.IO.File.WriteAllBytes(Path.Combine(folder, "uploads", id), content);
        Append("uploads.json", record);
    }

    public byte[] UploadContent(string id) => System.IO.File.ReadAllBytes(Path.Combine(folder, "uploads", id));
}
