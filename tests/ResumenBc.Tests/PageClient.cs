/*
 * Acts as a minimal browser for the page. An HttpClient that keeps cookies fetches or posts to the
 * page URL, and each response is parsed with regular expressions: submittable inputs become
 * name/value pairs in document order, and the spans inside the gxmessages div become typed
 * messages. Post sends every current field back with the chosen event in _EventName, so a test can
 * Get, change fields with Set, and Post. Every load replaces Names, Fields and Messages. The calls
 * block on .Result. Db opens a fresh MySQL connection for each query the tests use to check stored
 * rows.
 */
using System.Net;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace ResumenBc.Tests;

/// <summary>Drives the page like a browser: GET it, edit its inputs, post them back with an event.</summary>
public sealed class PageClient : IDisposable
{
    /// <summary>
    /// Group 1 captures the whole attribute list of an input tag, whether values are double-quoted,
    /// single-quoted, unquoted or missing.
    /// </summary>
    static readonly Regex InputTag = new(@"<input\b((?:\s+[\w:-]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s""'>]+))?)*)\s*/?>", RegexOptions.IgnoreCase);
    /// <summary>
    /// Group 2 captures the span's inner markup. Singleline lets it span line breaks, and the lazy
    /// match stops at the first closing tag.
    /// </summary>
    static readonly Regex SpanTag = new(@"<span\b((?:\s+[\w:-]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s""'>]+))?)*)\s*>(.*?)</span>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex Attr = new(@"([\w:-]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+)))?");

    /// <summary>
    /// The cookie container keeps any cookies the page sets, so one client's posts share them from
    /// one request to the next.
    /// </summary>
    readonly HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer(), UseCookies = true })
        { Timeout = TimeSpan.FromSeconds(60) };

    /// <summary>
    /// RESUMEN_URL overrides the local default address.
    /// </summary>
    public static string Url => Environment.GetEnvironmentVariable("RESUMEN_URL") ?? "http://127.0.0.1:8080/resumen_bc.aspx";
    public string Html { get; private set; } = "";
    public HttpStatusCode Status { get; private set; }
    public List<string> Names { get; } = new();
    public Dictionary<string, string> Fields { get; } = new();
    public List<(string Kind, string Id, string Text)> Messages { get; } = new();

    public void Get() => Load(http.GetAsync(Url).Result);

    public void Post(string eventName)
    {
        // Any _EventName field read from the page is dropped, and the field is then added once
        // with the requested event.
        var form = Names.Where(n => n != "_EventName").Select(n => new KeyValuePair<string, string>(n, Fields[n])).ToList();
        form.Add(new("_EventName", eventName));
        Load(http.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
    }

    public string? Value(string name) => Fields.TryGetValue(name, out var v) ? v : null;

    public void Set(string name, string value)
    {
        // Names keeps the post order. A field the page did not render is appended, so it is still
        // posted.
        if (!Fields.ContainsKey(name)) Names.Add(name);
        Fields[name] = value;
    }

    void Load(HttpResponseMessage response)
    {
        Status = response.StatusCode;
        Html = response.Content.ReadAsStringAsync().Result;
        // A failed response fails the test, with the status code and page body in the message.
        Assert.True(response.IsSuccessStatusCode, $"HTTP {(int)Status}\n{Html}");
        // State from the previous page is cleared before parsing, so nothing carries over between
        // loads.
        Names.Clear(); Fields.Clear(); Messages.Clear();
        foreach (Match m in InputTag.Matches(Html))
        {
            var a = Attrs(m.Groups[1].Value);
            var type = a.GetValueOrDefault("type", "text").ToLowerInvariant();
            // Skips inputs a browser would not submit: those without a name, buttons, and
            // unchecked checkboxes or radios.
            if (!a.TryGetValue("name", out var name) || type is "button" or "submit" or "reset" or "image"
                || (type is "checkbox" or "radio" && !a.ContainsKey("checked"))) continue;
            // An input without a value attribute is posted as an empty string.
            Set(name, a.GetValueOrDefault("value", ""));
        }
        // Messages are only read between the gxmessages div and the first closing div after it, or
        // to the end of the page if none follows.
        var start = Html.IndexOf("<div id=\"gxmessages\"", StringComparison.OrdinalIgnoreCase);
        if (start < 0) return;
        var end = Html.IndexOf("</div>", start, StringComparison.OrdinalIgnoreCase);
        foreach (Match m in SpanTag.Matches(Html[start..(end < 0 ? Html.Length : end)]))
        {
            var a = Attrs(m.Groups[1].Value);
            var cls = a.GetValueOrDefault("class", "");
            if (cls is "gx-error" or "gx-info")
                Messages.Add((cls[3..], a.GetValueOrDefault("data-id", ""), WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim()));
        }
    }

    static Dictionary<string, string> Attrs(string s)
    {
        var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (Match m in Attr.Matches(s))
            d.TryAdd(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value));
        return d;
    }

    public void Dispose() => http.Dispose();
}

/// <summary>Reads and writes the test database named by RESUMEN_DB; parameters are @p0, @p1, ...</summary>
public static class Db
{
    /// <summary>
    /// RESUMEN_DB overrides the local default connection.
    /// </summary>
    public static string ConnectionString => Environment.GetEnvironmentVariable("RESUMEN_DB")
        ?? "Server=127.0.0.1;Port=3307;Database=resumen;Uid=resumen;Pwd=resumen;SslMode=None;AllowPublicKeyRetrieval=true";

    public static object? Scalar(string sql, params object[] args) => Run(sql, args, c => c.ExecuteScalar());

    public static int Exec(string sql, params object[] args) => Run(sql, args, c => c.ExecuteNonQuery());

    /// <summary>
    /// Opens and disposes a connection on every call, so each query sees committed data and holds
    /// no locks afterwards.
    /// </summary>
    static T Run<T>(string sql, object[] args, Func<MySqlCommand, T> f)
    {
        using var con = new MySqlConnection(ConnectionString);
        con.Open();
        using var cmd = new MySqlCommand(sql, con);
        // Arguments bind by position: args[0] becomes @p0, args[1] becomes @p1, and so on.
        for (var i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
        return f(cmd);
    }
}
