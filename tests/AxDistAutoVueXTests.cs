/*
 * Checks that the viewer wrapper refuses calls until Activation attaches a control, and then
 * forwards SetSrc and ShowAboutBox to that control. Each test builds its own wrapper and control,
 * so the tests share no state.
 */
using System.Windows.Forms;
using AxDISTAUTOVUEXLib;
using DISTAUTOVUEXLib;
using Xunit;
public class AxDistAutoVueXTests
{
    [Fact]
    public void RefusesCallsWhileNoControlIsAttached()
    {
        AxDistAutoVueX viewer = new AxDistAutoVueX();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.SetSrc("a.dwg"));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.AboutBox());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.ShowAboutBox());
    }
    [Fact]
    public void SetSrcHandsTheFileToTheControl()
    {
        AxDistAutoVueX viewer = new AxDistAutoVueX();
        DistAutoVueX control = new DistAutoVueX();
        Activation.Activate(viewer, control);
        viewer.SetSrc("a.dwg");
        Assert.Equal("a.dwg", control.Src);
    }
    [Fact]
    public void ShowAboutBoxReachesTheControl()
    {
        AxDistAutoVueX viewer = new AxDistAutoVueX();
        DistAutoVueX control = new DistAutoVueX();
        Activation.Activate(viewer, control);
        // The wrapper's ShowAboutBox is expected to reach the control's AboutBox, which sets
        // AboutBoxShown.
        viewer.ShowAboutBox();
        Assert.True(control.AboutBoxShown);
    }
    [Fact]
    public void ActivatingWithAnotherObjectLeavesTheWrapperUnattached()
    {
        AxDistAutoVueX viewer = new AxDistAutoVueX();
        // A plain object implements neither control interface, so the wrapper is expected to stay
        // unattached and keep throwing.
        Activation.Activate(viewer, new object());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.SetSrc("a.dwg"));
    }
}
