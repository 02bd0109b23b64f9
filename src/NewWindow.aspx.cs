/*
 * Describes a browser window to open at Destination.aspx, holding its address, position, size and
 * features in a BrowserWindow object. The page exposes that object as a public field. The
 * constructor creates the object with its defaults, and Load replaces the address and geometry on
 * every request. Load then calls DataBind, which evaluates the page's binding expressions after
 * those values are in place.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// NewWindow Code Behind
    /// </summary>
    public class NewWindow : System.Web.UI.Page {
        
        #region  Auto-Generated Variables
        
        protected virtual System.Web.UI.HtmlControls.HtmlInputButton Button1 {
            get;
            set;
        }
        
        /// <summary>
        /// Public so that binding expressions evaluated against this page can read it.
        /// </summary>
        public BrowserWindow urlTarget;
        #endregion
        
        public NewWindow() {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            // Created here so it already exists when Page_Load writes to it. Until then it holds
            // the BrowserWindow defaults.
            this.urlTarget = new BrowserWindow();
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
            // These values are reassigned on every load, postbacks included. For example, a 400 by
            // 400 window placed 100 pixels from the top and 100 from the left.
            this.urlTarget.URL = "Destination.aspx";
            this.urlTarget.Top = 100;
            this.urlTarget.Left = 100;
            this.urlTarget.Width = 400;
            this.urlTarget.Height = 400;
            // Must come after the assignments. Binding any earlier would read about:blank and
            // zeros.
            this.Page.DataBind();
        }
    }
    
    /// <summary>
    /// Plain holder of window settings. The feature fields are ints in which 1 means on and 0 means
    /// off, as the constructor's comments mark them.
    /// </summary>
    public class BrowserWindow {
        
        public string URL;
        
        public int Height;
        
        public int Width;
        
        public int Top;
        
        public int Left;
        
        public int ChannelMode;
        
        public int Directories;
        
        public int FullScreen;
        
        public int Location;
        
        public int Resizable;
        
        public int ScrollBars;
        
        public int Status;
        
        public int TitleBar;
        
        public int ToolBar;
        
        public int MenuBar;
        
        /// <summary>
        /// Defaults give a blank address, zero size and position, and every feature on except
        /// ChannelMode and FullScreen.
        /// </summary>
        public BrowserWindow() {
            this.URL = "about:blank";
            // Default form
            this.Height = 0;
            this.Width = 0;
            this.Top = 0;
            this.Left = 0;
            // False
            this.ChannelMode = 0;
            // True
            this.Directories = 1;
            // False
            this.FullScreen = 0;
            // True
            this.Location = 1;
            // True
            this.Resizable = 1;
            // True
            this.ScrollBars = 1;
            // True
            this.Status = 1;
            // True
            this.TitleBar = 1;
            // True
            this.ToolBar = 1;
            this.MenuBar = 1;
        }
    }
}
