/*
 * Offers two ways to reach Destination.aspx. The link button calls Response.Redirect, which sends
 * the browser a redirect, so a fresh request follows and the posted form data is not carried
 * along. The image button calls Server.Transfer with preserveForm set to true. The target page
 * then runs in the same request and can still read TextBox1 and the click coordinates from the
 * form. The two button properties wire their click handlers whenever a control is assigned.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// WebForm1 Code Behind
    /// </summary>
    public class WebForm1 : System.Web.UI.Page {
        
        #region  Auto-Generated Variables
        
        private System.Web.UI.WebControls.LinkButton _LinkButton1;
        
        private System.Web.UI.WebControls.ImageButton _imgTransfer;
        
        protected virtual System.Web.UI.WebControls.TextBox TextBox1 {
            get;
            set;
        }
        
        protected virtual System.Web.UI.WebControls.LinkButton LinkButton1 {
            get {
                return _LinkButton1;
            }
            // Removes the handler from the previous control before adding it to the new one, so
            // the handler never runs twice for one click.
            set {
                if (_LinkButton1 != null) {
                    _LinkButton1.Click -= new System.EventHandler(LinkButton1_Click);
                }
                _LinkButton1 = value;
                if (_LinkButton1 != null) {
                    _LinkButton1.Click += new System.EventHandler(LinkButton1_Click);
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.ImageButton imgTransfer {
            get {
                return _imgTransfer;
            }
            // Same rewiring as LinkButton1, but with ImageClickEventHandler, whose arguments carry
            // the click position.
            set {
                if (_imgTransfer != null) {
                    _imgTransfer.Click -= new System.Web.UI.ImageClickEventHandler(imgTransfer_Click);
                }
                _imgTransfer = value;
                if (_imgTransfer != null) {
                    _imgTransfer.Click += new System.Web.UI.ImageClickEventHandler(imgTransfer_Click);
                }
            }
        }
        
        #endregion
        
        public WebForm1() {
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
        
        private void LinkButton1_Click(object sender, System.EventArgs e) {
            // The browser makes a new request and its address bar shows Destination.aspx.
            Response.Redirect("Destination.aspx");
        }
        
        private void imgTransfer_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
            // The browser's address stays on this page. Passing true keeps Form and QueryString,
            // so the posted TextBox1, imgTransfer.x and imgTransfer.y values reach the target.
            Server.Transfer("Destination.aspx", true);
        }
    }
}
