/*
 * Renders another page's output inside this one. When the button is clicked, the handler runs
 * Table.aspx inside the current request. It captures what that page renders in a string writer and
 * places the captured HTML under a heading in a literal. The constructor hooks Init and Load. The
 * button property wires the click handler to whatever control is assigned to it.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// Execute Code Behind
    /// </summary>
    public class Execute : System.Web.UI.Page {
        
        #region  Auto-Generated Variables
        
        private System.Web.UI.WebControls.Button _butExecute;
        
        protected virtual System.Web.UI.WebControls.Literal litTable {
            get;
            set;
        }
        
        protected virtual System.Web.UI.WebControls.Button butExecute {
            get {
                return _butExecute;
            }
            // The old button is detached before the new one is attached. A replaced button then
            // stops calling butExecute_Click, and assigning the same button twice never doubles
            // the handler.
            set {
                if (_butExecute != null) {
                    _butExecute.Click -= new System.EventHandler(butExecute_Click);
                }
                _butExecute = value;
                if (_butExecute != null) {
                    _butExecute.Click += new System.EventHandler(butExecute_Click);
                }
            }
        }
        #endregion
        
        public Execute() {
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
        }
        
        private void butExecute_Click(object sender, System.EventArgs e) {
            // Collects the child page's rendered HTML in memory instead of sending it to the
            // client.
            System.IO.StringWriter writer = new System.IO.StringWriter();
            // Server.Execute runs Table.aspx and returns here when it finishes, so this handler
            // can keep going. Server.Transfer would not return.
            Server.Execute("Table.aspx", writer);
            // The captured output is joined to the heading without encoding, so it renders as
            // markup.
            this.litTable.Text = "<h2>Table Results</h2>" + writer.ToString();
        }
    }
}
