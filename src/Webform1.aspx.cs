/*
 * A Web Forms page class that exposes three check boxes and three radio buttons as protected
 * virtual properties over private fields. Only the CheckBox2 setter wires an event: it moves the
 * CheckedChanged subscription from the old control to the new one, so CheckBox2_CheckedChanged is
 * reached through whatever control is currently assigned. Page_Init calls InitializeComponent
 * during page initialization.
 */
namespace Ch10_AddOptionControls {
    using System;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    // <summary>
    // The Web Form demonstrates the use of the Check and Option Button WebControls.
    // </summary>
    public partial class WebForm1 : System.Web.UI.Page {
        private void InitializeComponent() {
        }
        
        private void Page_Init(object sender, EventArgs e) {
            InitializeComponent();
        }
        
        /// <summary>
        /// These fields are assigned only through the matching properties below, so any event
        /// wiring in a setter stays in step with the stored control.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox _CheckBox1;
        private System.Web.UI.WebControls.CheckBox _CheckBox2;
        private System.Web.UI.WebControls.CheckBox _CheckBox3;
        private System.Web.UI.WebControls.RadioButton _RadioButton1;
        private System.Web.UI.WebControls.RadioButton _RadioButton2;
        private System.Web.UI.WebControls.RadioButton _RadioButton3;
        
        protected virtual System.Web.UI.WebControls.CheckBox CheckBox1 {
            get {
                return _CheckBox1;
            }
            // Synchronized on an instance accessor locks on the page object itself, so two threads
            // setting controls on the same page run one after the other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if ((_CheckBox1 != null)) {
                }
                _CheckBox1 = value;
                if ((_CheckBox1 != null)) {
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.CheckBox CheckBox2 {
            get {
                return _CheckBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Unhooking before the field is replaced keeps the outgoing control from still
                // calling this page's handler. For example, assigning control B after control A
                // leaves only B subscribed, and assigning null leaves no subscription at all.
                if ((_CheckBox2 != null)) {
                    _CheckBox2.CheckedChanged -= new EventHandler(this.CheckBox2_CheckedChanged);
                }
                _CheckBox2 = value;
                if ((_CheckBox2 != null)) {
                    // Hooking only when the new value is non-null avoids a NullReferenceException
                    // when the property is cleared.
                    _CheckBox2.CheckedChanged += new EventHandler(this.CheckBox2_CheckedChanged);
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.CheckBox CheckBox3 {
            get {
                return _CheckBox3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if ((_CheckBox3 != null)) {
                }
                _CheckBox3 = value;
                if ((_CheckBox3 != null)) {
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.RadioButton RadioButton1 {
            get {
                return _RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if ((_RadioButton1 != null)) {
                }
                _RadioButton1 = value;
                if ((_RadioButton1 != null)) {
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.RadioButton RadioButton2 {
            get {
                return _RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if ((_RadioButton2 != null)) {
                }
                _RadioButton2 = value;
                if ((_RadioButton2 != null)) {
                }
            }
        }
        
        protected virtual System.Web.UI.WebControls.RadioButton RadioButton3 {
            get {
                return _RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if ((_RadioButton3 != null)) {
                }
                _RadioButton3 = value;
                if ((_RadioButton3 != null)) {
                }
            }
        }
        
        private void Page_Load(object sender, EventArgs e) {
        }
        
        /// <summary>
        /// ASP.NET raises CheckedChanged on a postback when the box's checked state differs from
        /// the state it had when the page was last rendered.
        /// </summary>
        private void CheckBox2_CheckedChanged(object sender, EventArgs e) {
        }
    }
}
