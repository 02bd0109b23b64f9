/*
 * Application-level event class. The constructor creates an empty component container, and the
 * BeginRequest, AuthenticateRequest and Error handlers are empty, so no request passes through any
 * code here.
 */
namespace vbNavigationSnippet {
    
    
    /// <summary>
    /// Global Code Behind
    /// </summary>
    public class Global : System.Web.HttpApplication {
        
        private System.ComponentModel.Container components;
        
        public Global() {
            // Runs once per application instance, before any request event reaches it.
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        
        public void Application_BeginRequest(object sender, System.EventArgs e) {
        }
        
        public void Application_AuthenticateRequest(object sender, System.EventArgs e) {
        }
        
        public void Application_Error(object sender, System.EventArgs e) {
        }
    }
}
