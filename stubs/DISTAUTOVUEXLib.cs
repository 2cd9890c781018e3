// Stand-in for the interop assembly of the viewer control's type library, which can't be had here:
// the control's two interfaces, a plain stand-in control, and the host's part of activation.
using System.Reflection;
using System.Windows.Forms;
namespace DISTAUTOVUEXLib
{
    public interface _DDistAutoVueX
    {
        void SetSrc(string lpFile);
        void AboutBox();
    }
    public interface _DDistAutoVueXEvents
    {
    }
    // Stand-in for the viewer control: keeps what it is handed instead of rendering it.
    public class DistAutoVueX : _DDistAutoVueX
    {
        public string Src;
        public bool AboutBoxShown;
        public void SetSrc(string lpFile)
        {
            Src = lpFile;
        }
        public void AboutBox()
        {
            AboutBoxShown = true;
        }
    }
    // What COM does on Windows: hands the created control to the AxHost and lets it attach.
    public static class Activation
    {
        public static void Activate(AxHost host, object control)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
        }
    }
}
