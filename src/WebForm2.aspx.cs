/*
 * Writes back posted form values: the text of a field named TextBox1 and the x and y of a click on
 * an image button named imgTransfer. These names match WebForm1's controls, so the values appear
 * when this page receives that form's data. Every value is HTML-encoded before it is written.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// WebForm2 Code Behind
    /// </summary>
    public class WebForm2 : System.Web.UI.Page {
        
        #region  Auto-Generated Variables
        
        protected virtual System.Web.UI.HtmlControls.HtmlInputButton butBack {
            get;
            set;
        }
        #endregion
        
        public WebForm2() {
            base.Init += new System.EventHandler(this.Page_Init);
            base.Load += new System.EventHandler(this.Page_Load);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
        }
        
        /// <summary>
        /// Page_Init
        /// </summary>
        /// <remarks>
        /// The purpose of this method is to initialize the Visual Studio components.
        /// It should not contain any other user code.
        /// </remarks>
        private void Page_Init(object sender, System.EventArgs e) {
            // Required for Visual Studio.NET Web Designer support
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Page_Load - This routine occurs every time the page is loaded.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // Response.Write in Load emits this text before the page's own rendered markup.
            Response.Write("TextBox1.Text: " + Server.HtmlEncode(Request.Form["TextBox1"]) + "<br>");
            // An image button posts its click position as two fields, its name followed by .x and
            // by .y.
            Response.Write("ImageButton X, Y coords: " + Server.HtmlEncode(Request.Form["imgTransfer.x"]) + ", " + Server.HtmlEncode(Request.Form["imgTransfer.y"]) + "<br>");
        }
    }
}
