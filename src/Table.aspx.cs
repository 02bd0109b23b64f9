/*
 * Page with one server Table control whose handlers do nothing beyond wiring Init and Load.
 * Execute.aspx runs this page with Server.Execute and embeds the HTML it renders, so whatever this
 * page produces appears inside that page rather than on its own.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// Table Code Behind
    /// </summary>
    public class Table : System.Web.UI.Page {
        
        #region  Auto-Generated Variables
        
        /// <summary>
        /// Assigned by the page framework from the markup control of the same name. Nothing in this
        /// class fills it.
        /// </summary>
        protected virtual System.Web.UI.WebControls.Table Table1 {
            get;
            set;
        }
        
        #endregion
        
        public Table() {
            // Hooks Init and Load here, since the event handlers are private and are not otherwise
            // attached.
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
    }
}
