/*
 * Shared helpers for the tests: Db talks straight to the PostgreSQL test database through Npgsql,
 * and Site drives the running web site over HTTP. A test usually calls Db.Reset, inserts its own
 * rows with Db.Exec, then reads pages with Get and PostBack or live results with Live and Soap.
 * Both classes work on one database and one site, so test parallelization is turned off for the
 * assembly. Without that, one test's Reset could wipe rows another test is still reading.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scoreboard.Tests
{
    /// <summary>Rows of the test database: each test clears and inserts its own.</summary>
    static class Db
    {
        /// <summary>
        /// The "scoreboard" connection string from the config file, with its database name replaced
        /// by SCOREBOARD_DB when that variable is set.
        /// </summary>
        static string ConnectionString
        {
            get
            {
                NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["scoreboard"].ConnectionString);
                builder.Database = Environment.GetEnvironmentVariable("SCOREBOARD_DB") ?? builder.Database;
                return builder.ConnectionString;
            }
        }

        /// <summary>Runs sql with @p0, @p1... bound to args.</summary>
        public static object Exec(string sql, params object[] args)
        {
            // Opens a fresh connection per call. The result is the first column of the first row,
            // or null when the statement returns no rows.
            using (NpgsqlConnection cn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, cn))
            {
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Empties every table and loads the seed files (007's sql/0*.sql) again.</summary>
        public static void Reset()
        {
            // Truncates every table in the public schema. RESTART IDENTITY resets serial keys, so
            // ids such as checkid start again from their first value in each test, and CASCADE
            // lets tables referenced by others be emptied too.
            Exec("DO $$ DECLARE t text; BEGIN FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' LOOP " +
                 "EXECUTE 'TRUNCATE TABLE ' || quote_ident(t) || ' RESTART IDENTITY CASCADE'; END LOOP; END $$");
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binaries' folder until a parent holds the database project. If
            // no ancestor does, the climb ends in an exception once it passes the root.
            while (!Directory.Exists(Path.Combine(dir, "007_ScoreboardDatabase")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // Only files whose names start with 0, run in ordinal name order so each seed file
            // sees the tables and rows of the ones before it.
            foreach (string file in Directory.GetFiles(Path.Combine(dir, "007_ScoreboardDatabase", "sql"), "0*.sql").OrderBy(f => f, StringComparer.Ordinal))
                Exec(File.ReadAllText(file));
        }

        public static void SetSetting(string name, string value)
        {
            Exec("UPDATE settings SET value = @p1 WHERE name = @p0", name, value);
        }
    }

    /// <summary>The site as the start command serves it (the test command starts it).</summary>
    static class Site
    {
        /// <summary>
        /// Defaults point at the local ports the site listens on when no environment variable
        /// overrides them.
        /// </summary>
        public static readonly string Url = Environment.GetEnvironmentVariable("SCOREBOARD_URL") ?? "http://127.0.0.1:8080";
        public static readonly string EventsUrl = Environment.GetEnvironmentVariable("SCOREBOARD_EVENTS_URL") ?? "net.tcp://127.0.0.1:8081/ScoreboardEvents";
        public const string LiveNs = "http://www.scoreboard-vendor.example/scoreboard";
        public static readonly XNamespace Ns = LiveNs;
        /// <summary>
        /// Data-contract namespace of the fields inside live results, used by TileTests to read
        /// them.
        /// </summary>
        public static readonly XNamespace DataNs = "http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects";
        /// <summary>
        /// One client shared by every request in the run.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        public static string Get(string path)
        {
            // Blocks on the async call. GetStringAsync throws on a non-success status instead of
            // returning the body.
            return client.GetStringAsync(Url + path).Result;
        }

        public static HttpResponseMessage Send(HttpRequestMessage request)
        {
            return client.SendAsync(request).Result;
        }

        /// <summary>
        /// Posts a page back as a browser would: the fields of the page's form as they stand
        /// (inputs, checked boxes, selected options), changed by the given ones; returns the answer.
        /// </summary>
        public static string PostBack(string path, string page, params string[] nameValues)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(page, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string name = Attr(m.Value, "name"), type = (Attr(m.Value, "type") ?? "text").ToLowerInvariant();
                // Buttons are left out, so no button counts as clicked unless the caller passes
                // one in nameValues.
                if (name == null || type == "submit" || type == "button" || type == "image") continue;
                // Unchecked boxes and radios send nothing, as in a browser; a checked box without
                // a value sends "on".
                if ((type == "checkbox" || type == "radio") && m.Value.IndexOf("checked", StringComparison.OrdinalIgnoreCase) < 0) continue;
                fields[name] = WebUtility.HtmlDecode(Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
            foreach (Match m in Regex.Matches(page, "<select[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                Match option = Regex.Match(m.Groups[1].Value, "<option[^>]*selected[^>]*>", RegexOptions.IgnoreCase);
                // With no option marked selected, the first option is sent, which is what a
                // browser submits.
                if (!option.Success) option = Regex.Match(m.Groups[1].Value, "<option[^>]*>", RegexOptions.IgnoreCase);
                // Reads the name from the opening select tag only, so attributes of the options
                // cannot be taken for it.
                string name = Attr(m.Value.Substring(0, m.Value.IndexOf('>') + 1), "name");
                if (name != null && option.Success) fields[name] = WebUtility.HtmlDecode(Attr(option.Value, "value") ?? "");
            }
            foreach (Match m in Regex.Matches(page, "<textarea[^>]*>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                fields[Attr(m.Value, "name")] = WebUtility.HtmlDecode(m.Groups[1].Value);
            // nameValues holds name, value pairs. A null value drops that field, and an unpaired
            // last name is ignored.
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                if (nameValues[i + 1] == null) fields.Remove(nameValues[i]);
                else fields[nameValues[i]] = nameValues[i + 1];
            }
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, Url + path);
            request.Content = new FormUrlEncodedContent(fields);
            HttpResponseMessage response = Send(request);
            string text = response.Content.ReadAsStringAsync().Result;
            // On a failure status the answer's body goes into the assertion message.
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            return text;
        }

        static string Attr(string tag, string name)
        {
            // Takes a double- or single-quoted value. Group 2 holds a double-quoted value and
            // group 3 a single-quoted one; an unquoted value or a missing attribute gives null.
            Match m = Regex.Match(tag, "\\b" + name + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)')", RegexOptions.IgnoreCase);
            return m.Success ? (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        /// <summary>Calls a live operation over SOAP 1.1 and returns its result element.</summary>
        public static XElement Live(string operation)
        {
            // Live operations take no parameters here, so the request element is sent empty.
            return Soap("/ScoreboardServiceLive.svc/BasicHttpEndpointForLive", LiveNs, "IScoreboardServiceLive", operation, "");
        }

        public static XElement Soap(string path, string ns, string contract, string operation, string body)
        {
            // The operation element carries the contract namespace as its default, so the server
            // can match it without a prefix.
            string envelope = string.Format("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><{0} xmlns=\"{1}\">{2}</{0}></s:Body></s:Envelope>", operation, ns, body);
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, Url + path);
            request.Content = new StringContent(envelope, Encoding.UTF8, "text/xml");
            // The SOAPAction is namespace/contract/operation in quotes. TrimEnd keeps a namespace
            // ending in "/" from giving a double slash.
            request.Headers.Add("SOAPAction", "\"" + ns.TrimEnd('/') + "/" + contract + "/" + operation + "\"");
            HttpResponseMessage response = Send(request);
            string text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, operation + ": " + text);
            XNamespace n = ns;
            // Single throws unless exactly one <operation>Result element comes back in the
            // contract namespace.
            return XDocument.Parse(text).Root.Descendants(n + (operation + "Result")).Single();
        }
    }
}
