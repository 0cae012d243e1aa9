/*
 * These xUnit tests run the whole app through Program.Main against the host stub while capturing
 * console output. They then check what the shared window holds, what a second launch does, what a
 * failed navigation does, and how the app's XAML type lookup behaves. All tests start the app in
 * the same process, so state left in Window.Current carries over from one test to the next.
 */
using System;
using System.IO;
using System.Reflection;
using UniversalApp1;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Xunit;

// One class: the tests share the one window, so they do not run in parallel.
public class AppTests
{
    /// <summary>
    /// Console output goes to a fresh writer before Main runs, so the returned text holds only this
    /// launch's host messages. The redirection stays in place after Start returns.
    /// </summary>
    private static string Start()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new string[0]);
        return output.ToString();
    }

    [Fact]
    public void StartShowsTheConnectedMainPageAndCompletesTheSuspendingDeferral()
    {
        string output = Start();

        var page = Assert.IsType<MainPage>(Assert.IsType<Frame>(Window.Current.Content).Content);
        // Connect sets these private fields from the view's named elements, so any null here means
        // the view was not loaded or connected.
        foreach (var name in new[] { "_Image1", "_Image2", "_WideState", "_WideState2" })
            Assert.NotNull(typeof(MainPage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page));
        Assert.Contains("Window shows UniversalApp1.MainPage", output);
        Assert.Contains("Suspending deferral completed", output);
    }

    [Fact]
    public void LaunchAgainKeepsTheFrameAndItsPage()
    {
        Start();
        var frame = Window.Current.Content;
        var page = ((Frame)frame).Content;

        // The window is the same static instance across launches, so this second Start finds the
        // frame already present. The missing "Navigated" line shows that no new navigation took
        // place.
        string output = Start();

        Assert.Same(frame, Window.Current.Content);
        Assert.Same(page, ((Frame)frame).Content);
        Assert.DoesNotContain("Navigated", output);
    }

    [Fact]
    public void NavigationToAnUnknownPageThrows()
    {
        Start();
        var frame = (Frame)Window.Current.Content;

        // Image has no entry in the app's type info, so the stub's Navigate raises
        // NavigationFailed. The exception checked here is thrown by the app's handler, because the
        // stub itself only returns false.
        var exception = Assert.Throws<Exception>(() => frame.Navigate(typeof(Image), null));

        Assert.Equal("Failed to load Page Windows.UI.Xaml.Controls.Image", exception.Message);
    }

    [Fact]
    public void XamlTypeInfoKnowsTheAppsTypes()
    {
        IXamlMetadataProvider provider = new App();

        var mainPage = provider.GetXamlType("UniversalApp1.MainPage");
        Assert.Same(mainPage, provider.GetXamlType(typeof(MainPage)));
        Assert.True(mainPage.IsLocalType);
        Assert.Equal(typeof(Page), mainPage.BaseType.UnderlyingType);
        Assert.IsType<MainPage>(mainPage.ActivateInstance());
        Assert.Equal(typeof(UserControl), provider.GetXamlType("Windows.UI.Xaml.Controls.UserControl").UnderlyingType);
        Assert.Null(provider.GetXamlType("UniversalApp1.Unknown"));
        Assert.Null(provider.GetXamlType(typeof(Image)));
        Assert.Null(provider.GetXamlType(""));
        Assert.Empty(provider.GetXmlnsDefinitions());
    }
}
