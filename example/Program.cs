/*
 * Activates a viewer wrapper over a control, forwards the first argument and an about-box request,
 * then prints what the control recorded.
 */
using System;
using AxDISTAUTOVUEXLib;
using DISTAUTOVUEXLib;
class Program
{
    static void Main(string[] args)
    {
        AxDistAutoVueX viewer = new AxDistAutoVueX();
        DistAutoVueX control = new DistAutoVueX();
        // Activation must come before the calls below, since an unattached wrapper throws
        // InvalidActiveXStateException.
        Activation.Activate(viewer, control);
        viewer.SetSrc(args[0]);
        viewer.ShowAboutBox();
        Console.WriteLine("File: " + control.Src);
        Console.WriteLine("About box shown: " + control.AboutBoxShown);
    }
}
