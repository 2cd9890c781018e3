/*
 * Hosts an ActiveX control in Windows Forms: AxHost calls AttachInterfaces to cast the control
 * into ocx, CreateSink to connect a multicaster to its event connection point, and DetachSink to
 * disconnect it. SetSrc and AboutBox forward to ocx and throw until it is set.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
namespace AxDISTAUTOVUEXLib
{
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{ab810f46-a7e8-4958-aded-5e50b016b3e8}")]
    public class AxDistAutoVueX : AxHost
    {
        /// <summary>
        /// Stays null until the cast in AttachInterfaces succeeds, because a failed cast is
        /// swallowed.
        /// </summary>
        DISTAUTOVUEXLib._DDistAutoVueX             ocx      = null;
        AxDistAutoVueXEventMulticaster   eventMulticaster = null;
        ConnectionPointCookie           cookie           = null;
        public AxDistAutoVueX() :
            base("ab810f46-a7e8-4958-aded-5e50b016b3e8")
        {
            // Routes the host's About box request to AboutBox, which also needs ocx.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        public virtual void SetSrc(System.String lpFile)
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("SetSrc", ActiveXInvokeKind.MethodInvoke);
            ocx.SetSrc(lpFile);
        }
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }
        protected override void CreateSink()
        {
            try {
                eventMulticaster = new AxDistAutoVueXEventMulticaster(this);
                // Any failure here is swallowed, leaving cookie null and no events delivered.
                cookie = new ConnectionPointCookie(ocx , eventMulticaster, typeof(DISTAUTOVUEXLib._DDistAutoVueXEvents));
            }
            catch (Exception) {
            }
        }
        protected override void DetachSink()
        {
            try {
                // If cookie is null, the resulting exception is caught here too.
                cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        protected override void AttachInterfaces()
        {
            try {
                this.ocx = (DISTAUTOVUEXLib._DDistAutoVueX) this.GetOcx();
            }
            catch (Exception) {
            }
        }
    }
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDistAutoVueXEventMulticaster : DISTAUTOVUEXLib._DDistAutoVueXEvents
    {
        AxDistAutoVueX parent;
        public AxDistAutoVueXEventMulticaster(AxDistAutoVueX parent)
        {
            this.parent = parent;
        }
    }
}
