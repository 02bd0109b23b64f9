/*
 * Checks each page over HTTP against one shared SiteFixture server per test class, by looking for
 * exact markup fragments in GET responses and in simulated postbacks.
 */
namespace vbNavigationSnippet.Tests {
    
    using Xunit;
    
    /// <summary>
    /// Each page as a visitor reaches it, through the site that serve.sh starts.
    /// </summary>
    public class SiteTests : IClassFixture<SiteFixture> {
        
        private const string Table1 = "<table id=\"Table1\"";
        
        private SiteFixture site;
        
        public SiteTests(SiteFixture site) {
            this.site = site;
        }
        
        /// <summary>
        /// Fails the test on any status other than 200, including a redirect, before the body is
        /// read.
        /// </summary>
        private static string Body(System.Net.Http.HttpResponseMessage response) {
            Assert.Equal(System.Net.HttpStatusCode.OK, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
        }
        
        [Fact]
        public void TableShowsTable1Rows() {
            string html = this.site.Client.GetStringAsync("Table.aspx").Result;
            Assert.Contains(Table1, html);
            Assert.Contains("<th>Method</th><th>Page</th>", html);
            Assert.Contains("<td>Server.Execute</td><td>Execute.aspx</td>", html);
        }
        
        [Fact]
        public void ExecuteShowsTableOnlyAfterButExecute() {
            string html = this.site.Client.GetStringAsync("Execute.aspx").Result;
            Assert.DoesNotContain("Table Results", html);
            Assert.DoesNotContain(Table1, html);
            // Posting the button's name with its caption as value is what clicking it sends; the
            // heading must come before the table, checked by comparing positions.
            html = Body(this.site.PostBack("Execute.aspx", "butExecute", "Execute Table.aspx"));
            int heading = html.IndexOf("<h2>Table Results</h2>");
            Assert.True(heading >= 0);
            Assert.True(html.IndexOf(Table1) > heading);
        }
        
        [Fact]
        public void LinkButton1RedirectsToDestination() {
            // Naming LinkButton1 in __EVENTTARGET mimics the link's postback script; TextBox1 is
            // posted empty.
            System.Net.Http.HttpResponseMessage response = this.site.PostBack("WebForm1.aspx", "__EVENTTARGET", "LinkButton1", "TextBox1", "");
            Assert.Equal(System.Net.HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/Destination.aspx", response.Headers.Location.OriginalString);
        }
        
        [Fact]
        public void ImgTransferKeepsTheForm() {
            // An image input submits its click point as name.x and name.y; the ampersand must come
            // back encoded as &amp; in the page.
            string html = Body(this.site.PostBack("WebForm1.aspx", "TextBox1", "Tom & Jerry", "imgTransfer.x", "12", "imgTransfer.y", "34"));
            Assert.Contains("TextBox1.Text: Tom &amp; Jerry<br>", html);
            Assert.Contains("ImageButton X, Y coords: 12, 34<br>", html);
            Assert.Contains("id=\"butBack\" type=\"button\" onclick=\"history.back()\"", html);
        }
        
        [Fact]
        public void DestinationAloneShowsEmptyValues() {
            string html = this.site.Client.GetStringAsync("Destination.aspx").Result;
            // With no form posted, the values render empty at the very start of the response.
            Assert.StartsWith("TextBox1.Text: <br>ImageButton X, Y coords: , <br>", html);
        }
        
        [Fact]
        public void Button1OpensDestinationShapedByUrlTarget() {
            // The whole page is decoded first so the quotes inside the onclick attribute can be
            // compared literally.
            string html = System.Net.WebUtility.HtmlDecode(this.site.Client.GetStringAsync("NewWindow.aspx").Result);
            Assert.Contains("id=\"Button1\" type=\"button\"", html);
            Assert.Contains("onclick=\"window.open(\"Destination.aspx\", \"_blank\", \"top=100,left=100,width=400,height=400,channelmode=0,directories=1,fullscreen=0,location=1,resizable=1,scrollbars=1,status=1,titlebar=1,toolbar=1,menubar=1\")\"", html);
        }
    }
}
