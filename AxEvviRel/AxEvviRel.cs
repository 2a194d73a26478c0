/*
 * Hosts a COM ActiveX control in Windows Forms and forwards two label calls to it.
 * AttachInterfaces stores the control's interface in ocx, CreateSink uses ocx to connect an event
 * sink, and DetachSink disconnects it. The public methods throw InvalidActiveXStateException while
 * ocx is null.
 */
namespace AxEvviRel {
    [System.Windows.Forms.AxHost.ClsidAttribute("{52a9d90e-9761-4b60-ad6a-33d5fe4a371a}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxUniTools : System.Windows.Forms.AxHost {
        
        private EvviRel._UniTools ocx;
        private AxUniToolsEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The id passed to the base constructor matches the class id in the attribute above.
        /// </summary>
        public AxUniTools() : 
                base("52a9d90e-9761-4b60-ad6a-33d5fe4a371a") {
        }
        
        public virtual void ShowBarcodeLabelEditor(string filePath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowBarcodeLabelEditor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowBarcodeLabelEditor(filePath);
        }
        
        public virtual dortedex.CEntityLabel LoadBarcodeLabel(string filePath) {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadBarcodeLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadBarcodeLabel(filePath);
        }
        
        protected override void CreateSink() {
            try {
                eventMulticaster = new AxUniToolsEventMulticaster(this);
                // The cookie is kept so that DetachSink can disconnect this same connection. If
                // connecting throws, the exception is caught and the control runs without an event
                // sink.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(EvviRel.__UniTools));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // If the cast throws, the exception is caught and ocx stays null, so both public
                // methods throw InvalidActiveXStateException.
                ocx = ((EvviRel._UniTools)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxUniToolsEventMulticaster : EvviRel.__UniTools {
        
        private AxUniTools parent;

        public AxUniToolsEventMulticaster(AxUniTools parent) {
            this.parent = parent;
        }
    }
}
