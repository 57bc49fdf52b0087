namespace Ch10_AddOptionControls {
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    
    public partial class Global : System.Web.HttpApplication {
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Builds the components container once per application instance, before ASP.NET raises any
        /// event on it.
        /// </summary>
        public Global() {
            InitializeComponent();
        }
        
        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        
        /// <summary>
        /// ASP.NET binds this and the next two handlers by their Application_ names; being empty,
        /// every request passes through unchanged.
        /// </summary>
        public void Application_BeginRequest(object sender, EventArgs e) {
        }
        
        public void Application_AuthenticateRequest(object sender, EventArgs e) {
        }
        
        public void Application_Error(object sender, EventArgs e) {
        }
    }
}
