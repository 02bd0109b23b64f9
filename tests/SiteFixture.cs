/*
 * Runs the site for the tests: it starts serve.sh under bash on a free loopback port, then polls
 * Table.aspx until the site answers, the process exits or three minutes pass. The server process
 * and Client are shared by every test in a class. Client never follows redirects, so tests see the
 * raw status and Location header. PostBack builds on Client and the page's own hidden inputs.
 * Dispose stops the process with SIGTERM and waits for it.
 */
namespace vbNavigationSnippet.Tests {
    
    
    /// <summary>
    /// Starts the site through serve.sh on a free loopback port and stops it at the end.
    /// </summary>
    public class SiteFixture : System.IDisposable {
        
        private System.Diagnostics.Process server;
        
        public System.Net.Http.HttpClient Client;
        
        public SiteFixture() {
            // Binding to port 0 makes the system pick a free port; the listener is stopped so
            // serve.sh can bind that port itself.
            System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = System.AppContext.BaseDirectory;
            // Walks up from the build output folder until a folder holds serve.sh; trimming the
            // trailing slash makes GetDirectoryName go one level up instead of only dropping the
            // slash.
            while (!System.IO.File.Exists(System.IO.Path.Combine(root, "serve.sh"))) {
                root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            }
            this.server = System.Diagnostics.Process.Start("bash", new string[] { System.IO.Path.Combine(root, "serve.sh"), port.ToString() });
            System.Net.Http.HttpClientHandler handler = new System.Net.Http.HttpClientHandler();
            // Redirects are kept as responses so a test can assert a 302 and its Location.
            handler.AllowAutoRedirect = false;
            this.Client = new System.Net.Http.HttpClient(handler);
            this.Client.BaseAddress = new System.Uri("http://127.0.0.1:" + port + "/");
            System.DateTime deadline = System.DateTime.Now.AddMinutes(3);
            // A refused connection surfaces through Result as an AggregateException, which counts
            // as not ready yet, so the loop retries every 500 ms.
            while (!this.server.HasExited && System.DateTime.Now < deadline) {
                try {
                    if (this.Client.GetAsync("Table.aspx").Result.IsSuccessStatusCode) {
                        return;
                    }
                }
                catch (System.AggregateException) {
                }
                System.Threading.Thread.Sleep(500);
            }
            // Stops the started process before failing, since the constructor throws and no caller
            // gets the fixture to dispose.
            this.Dispose();
            throw new System.InvalidOperationException("serve.sh did not answer on port " + port);
        }
        
        /// <summary>
        /// Posts the page back as its form would: its hidden fields, with the given ones set over them.
        /// </summary>
        public System.Net.Http.HttpResponseMessage PostBack(string page, params string[] fields) {
            string html = this.Client.GetStringAsync(page).Result;
            System.Collections.Generic.Dictionary<string, string> form = new System.Collections.Generic.Dictionary<string, string>();
            // Only inputs written with the attributes in exactly this order, type, name, id,
            // value, are picked up; values are HTML-decoded because a browser posts the decoded
            // text.
            foreach (System.Text.RegularExpressions.Match hidden in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")) {
                form[hidden.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(hidden.Groups[2].Value);
            }
            // Fields come as name, value pairs; a pair replaces a hidden field of the same name.
            for (int i = 0; i < fields.Length; i += 2) {
                form[fields[i]] = fields[i + 1];
            }
            return this.Client.PostAsync(page, new System.Net.Http.FormUrlEncodedContent(form)).Result;
        }
        
        public void Dispose() {
            // Signals the bash process, then waits for it to exit so no server is left running.
            System.Diagnostics.Process.Start("kill", new string[] { "-TERM", this.server.Id.ToString() }).WaitForExit();
            this.server.WaitForExit();
        }
    }
}
