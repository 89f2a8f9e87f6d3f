/*
 * Drives a running web site over HTTP and sets up its PostgreSQL database directly, for tests.
 * Browser keeps one cookie-holding client that does not follow redirects, so each redirect status
 * and its Location reach the test. Every response becomes a Page, which scrapes text and hidden
 * inputs into Fields so that Post can send them back with chosen changes. Db empties and seeds
 * tables, inserts recipes and reads the host's log. Tests run one at a time because they share one
 * site and one database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Recetas.Tests
{
    // The started site (site.sh test), driven as a browser does.
    public class Browser
    {
        /// <summary>
        /// Paths are joined to this base by plain concatenation, so the base must end with a slash,
        /// as the default does.
        /// </summary>
        public static readonly string Url = Environment.GetEnvironmentVariable("RECETAS_URL") ?? "http://127.0.0.1:8091/";
        /// <summary>
        /// One client per Browser keeps session cookies across calls.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });

        public Page Get(string path)
        {
            return new Page(client.GetAsync(Url + path).Result);
        }

        public byte[] Bytes(string path)
        {
            // Unlike Get, this throws on a non-success status.
            return client.GetByteArrayAsync(Url + path).Result;
        }

        // Posts a drawn form back as its button does: every field and hidden field it drew, changed as given.
        public Page Post(Page page, string eventName, IDictionary<string, string> changes = null, byte[] photo = null, string photoName = "foto.png")
        {
            var content = new MultipartFormDataContent();
            // Copied so the drawn page stays unchanged; changes may add new keys as well as
            // override drawn ones.
            var fields = new Dictionary<string, string>(page.Fields);
            foreach (var change in changes ?? new Dictionary<string, string>())
                fields[change.Key] = change.Value;
            // Set after the changes, so the event name always wins over any changes entry.
            fields["_EventName"] = eventName;
            foreach (var field in fields)
                content.Add(new StringContent(field.Value), field.Key);
            if (photo != null)
                content.Add(new ByteArrayContent(photo), "RECETAS_FOTO", photoName);
            // A relative form action is resolved against the base; a page with no form posts to
            // the base itself.
            return new Page(client.PostAsync(new Uri(new Uri(Url), page.Action), content).Result);
        }
    }

    public class Page
    {
        public readonly HttpStatusCode Status;
        public readonly string Html;
        public readonly string Location;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public readonly HashSet<string> ReadOnly = new HashSet<string>();

        public Page(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            Html = response.Content.ReadAsStringAsync().Result;
            Location = response.Headers.Location == null ? null : response.Headers.Location.ToString();
            // Matches only inputs whose attributes appear in exactly this order; a repeated name
            // keeps its last value.
            foreach (Match m in Regex.Matches(Html, "<input type=\"(?:text|hidden)\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\"( readonly)?>"))
            {
                Fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
                if (m.Groups[3].Success)
                    ReadOnly.Add(m.Groups[1].Value);
            }
        }

        public string Action
        {
            // Empty when the page has no form.
            get { return WebUtility.HtmlDecode(Regex.Match(Html, "<form [^>]*action=\"([^\"]+)\"").Groups[1].Value); }
        }

        // "text@FIELD" for each message.
        public List<string> Messages
        {
            // For example, <div class="gx-message error" data-att="TITULO">Falta</div> gives
            // "Falta@TITULO"; message text containing tags is not matched.
            get { return Regex.Matches(Html, "<div class=\"gx-message[^\"]*\" data-att=\"([^\"]*)\">([^<]*)</div>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[2].Value) + "@" + m.Groups[1].Value).ToList(); }
        }

        public bool Button(string name, bool enabled = true)
        {
            var m = Regex.Match(Html, "<button [^>]*id=\"" + name + "\"[^>]*>");
            // False whenever the button is absent; Button("X", false) is true only for a drawn,
            // disabled X.
            return m.Success && m.Value.Contains(" disabled") != enabled;
        }
    }

    public static class Db
    {
        private const string Connection = "Host=127.0.0.1;Port=5432;Database=recetas;Username=recetas;Password=recetas";

        // Empty tables, with meal times 1, 2 and seasons 1, 2.
        public static void Reset()
        {
            // RESTART IDENTITY resets the key sequence, so the first AddRecipe with id 0 gets 1.
            Exec("TRUNCATE RecetasIngredientes, PasosReceta, Recetas, MomentosDias, Estaciones RESTART IDENTITY; INSERT INTO MomentosDias VALUES (1), (2); INSERT INTO Estaciones VALUES (1), (2)");
        }

        // A stored recipe; id 0 takes the next key.
        public static int AddRecipe(string title = "Guiso", int id = 0)
        {
            return Convert.ToInt32(Scalar("INSERT INTO Recetas VALUES (CASE WHEN @id = 0 THEN nextval('recetas_uidreceta_seq')::int ELSE @id END, 'a@b.c', @title, 'Con papas', 2, 30, 4, 500, 1200, '2025-03-04 05:06:07', 4.5, 1, 0, 1, 0, 1, 2) RETURNING UIdReceta", "id", id, "title", title));
        }

        public static object Scalar(string sql, params object[] parameters)
        {
            using (var connection = new NpgsqlConnection(Connection))
            {
                connection.Open();
                return Command(connection, sql, parameters).ExecuteScalar();
            }
        }

        public static void Exec(string sql, params object[] parameters)
        {
            Scalar(sql, parameters);
        }

        public static NpgsqlCommand Command(NpgsqlConnection connection, string sql, params object[] parameters)
        {
            var command = new NpgsqlCommand(sql, connection);
            // Parameters come as name, value pairs; an odd count throws.
            for (int i = 0; i < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            return command;
        }

        public static string HostLog()
        {
            // ReadWrite sharing lets the file open while the host still writes to it.
            using (var stream = new FileStream(Environment.GetEnvironmentVariable("RECETAS_HOST_LOG") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../build/host.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }
    }
}
