using System.Net;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Parser;
using MySqlConnector;

namespace WebTests;

/// <summary>Drives the started site over HTTP as a browser does: keeps cookies and posts the page's
/// form back with all its fields (__VIEWSTATE, __EVENTVALIDATION, inputs, selects).</summary>
public class Browser
{
    public static readonly string Root = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/";
    readonly HttpClient http;
    public IHtmlDocument Page { get; private set; }
    public string Html { get; private set; }
    public Uri Url { get; private set; }
    public HttpResponseMessage Response { get; private set; }
    public byte[] Body { get; private set; }

    public Browser()
    {
        http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Root), Timeout = TimeSpan.FromMinutes(3) };
        // A browser's name, so that the site renders its client-side validation and scripts.
        http.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36");
    }

    public Browser Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, path));

    /// <summary>Signs in on Login.aspx with a SystemUsers login.</summary>
    public static Browser SignIn(string login, string password)
    {
        var b = new Browser().Get("Login.aspx");
        b.Click("btnLogin", ("txtUserName", login), ("txtPassword", password));
        Assert.EndsWith("/Default.aspx", b.Url.AbsolutePath);
        return b;
    }

    /// <summary>Posts the form back as a click on the submit button whose name ends with <paramref name="button"/>.</summary>
    public Browser Click(string button, params (string name, string value)[] fields)
    {
        var form = Fields(fields);
        var b = Find(button);
        form.Add((b.GetAttribute("name"), b.GetAttribute("value") ?? ""));
        if (b.GetAttribute("type") == "image") { form.Add((b.GetAttribute("name") + ".x", "1")); form.Add((b.GetAttribute("name") + ".y", "1")); }
        return Post(form);
    }

    /// <summary>Posts the form back through __doPostBack(target, argument), as LinkButtons, grids and AutoPostBack lists do.</summary>
    public Browser PostBack(string target, string argument = "", params (string name, string value)[] fields)
    {
        var form = Fields(fields);
        form.RemoveAll(f => f.name is "__EVENTTARGET" or "__EVENTARGUMENT");
        var e = Find(target, true); // a LinkButton has no name: its target is in its __doPostBack link
        var link = System.Text.RegularExpressions.Regex.Match(e?.GetAttribute("href") ?? "", @"__doPostBack\('([^']*)'");
        var id = Page.QuerySelector($"[id$='_{target}']")?.Id; // a grid's target is its id with $ for _
        form.Add(("__EVENTTARGET", e?.GetAttribute("name") ?? (link.Success ? link.Groups[1].Value : id == null ? target : id[..^target.Length].Replace('_', '$') + target)));
        form.Add(("__EVENTARGUMENT", argument));
        return Post(form);
    }

    /// <summary>Changes an AutoPostBack list or box to <paramref name="value"/> and posts back.</summary>
    public Browser Change(string field, string value, params (string name, string value)[] fields) =>
        PostBack(Find(field).GetAttribute("name"), "", fields.Append((field, value)).ToArray());

    public AngleSharp.Dom.IElement Find(string id, bool optional = false)
    {
        var e = Page.QuerySelector($"[id$='{id}'],[name$='{id}']");
        if (e == null && !optional) throw new Xunit.Sdk.XunitException($"no element {id} on {Url}:\n{Html}");
        return e;
    }

    public string Text(string id) => Find(id).TextContent.Trim();

    public string Val(string id) => Find(id).GetAttribute("value");

    public List<string> Options(string id) => Find(id).QuerySelectorAll("option").Select(o => o.TextContent.Trim()).ToList();

    /// <summary>The body as text, for a PDF.</summary>
    public string Pdf => System.Text.Encoding.Latin1.GetString(Body);

    public bool Has(string id) => Find(id, true) != null;

    /// <summary>Rows of a rendered grid (table) as lists of cell texts, the header row first.</summary>
    public List<List<string>> Grid(string id) =>
        Find(id).QuerySelectorAll("tr").Select(r => r.Children.Select(c => c.TextContent.Trim()).ToList()).ToList();

    /// <summary>Index on its page of the first grid row holding a cell <paramref name="text"/>, paging forward until it shows.</summary>
    public int Row(string grid, string text)
    {
        for (int p = 2; p < 40; p++)
        {
            int i = Grid(grid).FindIndex(r => r.Contains(text));
            if (i > 0) return i - 1;
            PostBack(grid, "Page$" + p);
        }
        throw new Xunit.Sdk.XunitException(text + " not in " + grid);
    }

    public List<(string name, string value)> Fields(params (string name, string value)[] changes)
    {
        var form = (IHtmlFormElement)Page.Forms[0];
        var list = new List<(string name, string value)>();
        foreach (var e in form.Elements)
        {
            var name = e.GetAttribute("name");
            if (string.IsNullOrEmpty(name) || e.HasAttribute("disabled")) continue;
            switch (e)
            {
                case IHtmlInputElement i when i.Type is "checkbox" or "radio":
                    if (i.IsChecked || i.HasAttribute("checked")) list.Add((name, i.GetAttribute("value") ?? "on")); break;
                case IHtmlInputElement i when i.Type is "submit" or "image" or "button" or "file": break;
                case IHtmlInputElement i: list.Add((name, i.Value)); break;
                case IHtmlSelectElement s when s.Options.Length > 0: // as a browser: the selected option, else the first
                    list.Add((name, (s.Options.FirstOrDefault(o => o.HasAttribute("selected")) ?? s.Options[0]).Value)); break;
                case IHtmlTextAreaElement t: list.Add((name, t.Value)); break;
            }
        }
        foreach (var (id, value) in changes)
        {
            var el = Find(id, true);
            var name = el?.GetAttribute("name") ?? id;
            if (el is IHtmlInputElement { Type: "checkbox" or "radio" } c)
            {
                if (c.Type == "radio") list.RemoveAll(f => f.name == name);
                else list.RemoveAll(f => f.name == name && f.value == (c.GetAttribute("value") ?? "on"));
                if (value != null) list.Add((name, value));
                continue;
            }
            list.RemoveAll(f => f.name == name);
            if (value != null) list.Add((name, value));
        }
        return list;
    }

    public Browser Post(List<(string name, string value)> form, HttpContent extra = null)
    {
        var action = new Uri(Url, ((IHtmlFormElement)Page.Forms[0]).GetAttribute("action") ?? Url.AbsolutePath);
        HttpContent content;
        if (extra == null) content = new FormUrlEncodedContent(form.Select(f => new KeyValuePair<string, string>(f.name, f.value)));
        else
        {
            var m = new MultipartFormDataContent();
            foreach (var f in form) m.Add(new StringContent(f.value), f.name);
            m.Add(extra);
            content = m;
        }
        return Send(new HttpRequestMessage(HttpMethod.Post, action) { Content = content });
    }

    Browser Send(HttpRequestMessage req)
    {
        Response = http.Send(req);
        Url = Response.RequestMessage.RequestUri;
        Body = Response.Content.ReadAsByteArrayAsync().Result;
        Html = System.Text.Encoding.UTF8.GetString(Body);
        Page = new HtmlParser().ParseDocument(Html);
        return this;
    }
}

/// <summary>The application's MariaDB database, for putting in test data and reading the result.</summary>
public static class Db
{
    public static readonly string Connection = Environment.GetEnvironmentVariable("IMS_DB")
        ?? "Server=127.0.0.1;Port=3307;User ID=ims;Password=ims;Database=IMS";

    public static MySqlCommand Command(MySqlConnection c, string sql, object[] args)
    {
        var cmd = new MySqlCommand(sql, c);
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>Runs SQL whose values are @p0, @p1, ...; returns the first column of the first row (or the new id of an insert).</summary>
    public static object Scalar(string sql, params object[] args)
    {
        using var c = new MySqlConnection(Connection);
        c.Open();
        using var cmd = Command(c, sql, args);
        var r = cmd.ExecuteScalar();
        return r ?? (cmd.LastInsertedId > 0 ? cmd.LastInsertedId : null);
    }

    public static long Insert(string sql, params object[] args)
    {
        using var c = new MySqlConnection(Connection);
        c.Open();
        using var cmd = Command(c, sql, args);
        cmd.ExecuteNonQuery();
        return cmd.LastInsertedId;
    }

    public static List<Dictionary<string, object>> Rows(string sql, params object[] args)
    {
        using var c = new MySqlConnection(Connection);
        c.Open();
        using var r = Command(c, sql, args).ExecuteReader();
        var list = new List<Dictionary<string, object>>();
        while (r.Read())
            list.Add(Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, i => r.IsDBNull(i) ? null : r.GetValue(i), StringComparer.OrdinalIgnoreCase));
        return list;
    }
}

/// <summary>Debian's headless chromium on a page of the site, driven over the DevTools protocol: for what needs the
/// pages' own scripts (validators, UpdatePanels).</summary>
public sealed class Chromium : IDisposable
{
    readonly System.Diagnostics.Process p;
    readonly System.Net.WebSockets.ClientWebSocket c = new();
    readonly string dir = Directory.CreateTempSubdirectory().FullName;
    int id;

    Chromium(string path)
    {
        p = System.Diagnostics.Process.Start("chromium", "--headless --no-sandbox --disable-gpu --no-first-run --disable-background-networking " +
            $"--disable-component-update --disable-sync --remote-debugging-port=0 --user-data-dir={dir} {Browser.Root}{path}");
    }

    public static async Task<Chromium> Open(string path)
    {
        var ch = new Chromium(path);
        string ws = null;
        for (int i = 0; i < 150 && ws == null; i++)
        {
            await Task.Delay(200);
            try
            {
                var list = await new HttpClient().GetStringAsync($"http://127.0.0.1:{File.ReadLines(ch.dir + "/DevToolsActivePort").First()}/json/list");
                ws = System.Text.Json.JsonDocument.Parse(list).RootElement.EnumerateArray()
                    .First(t => t.GetProperty("url").GetString().EndsWith(path)).GetProperty("webSocketDebuggerUrl").GetString();
            }
            catch (Exception) { }
        }
        await ch.c.ConnectAsync(new Uri(ws), default);
        await ch.Until($"document.readyState + location.pathname == 'complete/{path}'");
        return ch;
    }

    /// <summary>Signs in on Login.aspx with a SystemUsers login, then opens <paramref name="path"/>.</summary>
    public static async Task<Chromium> SignIn(string login, string password, string path)
    {
        var ch = await Open("Login.aspx");
        await ch.Do($"txtUserName.value = '{login}'; txtPassword.value = '{password}'; btnLogin.click()", "location.pathname.endsWith('/Default.aspx')");
        await ch.Do($"location.href = '{Browser.Root}{path}'", $"document.readyState + location.pathname == 'complete/{path}'");
        return ch;
    }

    /// <summary>Evaluates a script (a promise is awaited), in which f(id) finds the element whose id ends with id; returns its value as text, or the error.</summary>
    public async Task<string> Eval(string js)
    {
        js = "var f = id => document.querySelector(`[id$='${id}']`);\n" + js;
        var call = new { id = ++id, method = "Runtime.evaluate", @params = new { expression = js, awaitPromise = true, returnByValue = true } };
        await c.SendAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(call), System.Net.WebSockets.WebSocketMessageType.Text, true, default);
        var (reply, buf) = (new MemoryStream(), new byte[65536]);
        System.Net.WebSockets.WebSocketReceiveResult got;
        do { got = await c.ReceiveAsync(buf, new CancellationTokenSource(30000).Token); reply.Write(buf, 0, got.Count); } while (!got.EndOfMessage);
        var r = System.Text.Json.JsonDocument.Parse(reply.ToArray()).RootElement;
        return r.TryGetProperty("result", out var res) && res.TryGetProperty("result", out var v) && v.TryGetProperty("value", out var value)
            ? value.ToString() : r.ToString();
    }

    /// <summary>Runs a script that posts back or navigates, then waits until <paramref name="until"/> holds on the page
    /// and no partial postback is running.</summary>
    public async Task Do(string js, string until)
    {
        await Eval($"setTimeout(() => {{ {js} }}, 0)");
        await Until($"({until}) && !(window.Sys && Sys.WebForms && Sys.WebForms.PageRequestManager.getInstance().get_isInAsyncPostBack())");
    }

    async Task Until(string condition)
    {
        for (int i = 0; i < 150; i++)
        {
            if (await Eval($"(() => {{ try {{ return !!({condition}); }} catch (e) {{ return false; }} }})()") == "True") return;
            await Task.Delay(200);
        }
        throw new Xunit.Sdk.XunitException("never held: " + condition + "\n" + await Eval("document.body.innerText"));
    }

    public void Dispose()
    {
        p.Kill(true); p.WaitForExit(); c.Dispose();
        Directory.Delete(dir, true);
    }
}
