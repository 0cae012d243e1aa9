// Stand-in for the UWP XAML framework (the Windows.* namespaces), a host these machines lack.
// Plain: only the members the app calls. It does the host's part: it starts and launches the app,
// navigates, loads a view and calls Connect, raises Suspending, and prints what the window would show.
// No rendering, layout or binding engine.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Navigation;

// Namespaces the app imports without using a type of them.
namespace Windows.Storage { }
namespace Windows.ApplicationModel.Core { }
namespace Windows.UI.Core { }
namespace Windows.UI.Popups { }
namespace Windows.UI.Xaml.Data { }
namespace Windows.UI.Xaml.Input { }
namespace Windows.UI.Xaml.Media { }
namespace Windows.Foundation.Collections { }
namespace Windows.Foundation.Diagnostics { }

namespace Windows.ApplicationModel
{
    public sealed class SuspendingEventArgs
    {
        public SuspendingOperation SuspendingOperation { get; } = new SuspendingOperation();
    }

    public sealed class SuspendingOperation
    {
        public SuspendingDeferral GetDeferral() => new SuspendingDeferral();
    }

    public sealed class SuspendingDeferral
    {
        /// <summary>
        /// Complete only prints a line here. In UWP it tells the system that the suspend work has
        /// finished.
        /// </summary>
        public void Complete() => Console.WriteLine("Suspending deferral completed");
    }
}

namespace Windows.ApplicationModel.Activation
{
    public sealed class LaunchActivatedEventArgs
    {
        public LaunchActivatedEventArgs(string arguments) { Arguments = arguments; }
        public string Arguments { get; }
    }
}

namespace Windows.UI.Xaml
{
    public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);
    public sealed class ApplicationInitializationCallbackParams { }

    public delegate void SuspendingEventHandler(object sender, SuspendingEventArgs e);
    public delegate void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e);
    public delegate void BindingFailedEventHandler(object sender, BindingFailedEventArgs e);

    public sealed class UnhandledExceptionEventArgs
    {
        public bool Handled { get; set; }
    }

    public sealed class BindingFailedEventArgs
    {
        public string Message { get; }
    }

    public sealed class DebugSettings
    {
        public bool EnableFrameRateCounter { get; set; }
#pragma warning disable CS0067 // no binding engine here to raise it
        public event BindingFailedEventHandler BindingFailed;
#pragma warning restore CS0067
    }

    public class Application
    {
        public Application() { Current = this; }

        public static Application Current { get; private set; }
        public DebugSettings DebugSettings { get; } = new DebugSettings();
        public event SuspendingEventHandler Suspending;
        public event UnhandledExceptionEventHandler UnhandledException;

        protected virtual void OnLaunched(LaunchActivatedEventArgs args) { }

        // Creates the app, launches it with the program's arguments, then suspends it as when the user closes it.
        public static void Start(ApplicationInitializationCallback callback)
        {
            callback(new ApplicationInitializationCallbackParams());
            var app = Current;
            try
            {
                app.OnLaunched(new LaunchActivatedEventArgs(string.Join(" ", Environment.GetCommandLineArgs().Skip(1))));
            }
            catch (Exception)
            {
                var args = new UnhandledExceptionEventArgs();
                app.UnhandledException?.Invoke(app, args);
                if (!args.Handled)
                    throw;
            }
            app.Suspending?.Invoke(app, new SuspendingEventArgs());
        }

        // Reads the view that ms-appx:///name stands for in the app's folder and connects its named elements in document order.
        public static void LoadComponent(object component, Uri resourceLocator, ComponentResourceLocation componentResourceLocation)
        {
            // The componentResourceLocation argument is ignored in this stub. The view is always
            // read as a file under the app's base directory, and the URI path has its leading
            // slashes removed so that Path.Combine does not treat it as rooted.
            var view = XDocument.Load(Path.Combine(AppContext.BaseDirectory, resourceLocator.AbsolutePath.TrimStart('/')));
            XName name = XNamespace.Get("http://schemas.microsoft.com/winfx/2006/xaml") + "Name";
            int connectionId = 0;
            foreach (var element in view.Descendants().Where(e => e.Attribute(name) != null))
            {
                var type = typeof(Application).Assembly.GetTypes().First(t => t.Name == element.Name.LocalName && t.Namespace.StartsWith("Windows.UI.Xaml"));
                ((IComponentConnector)component).Connect(++connectionId, System.Activator.CreateInstance(type));
                Console.WriteLine($"Connected {connectionId}: {type.FullName} {element.Attribute(name).Value}");
            }
        }
    }

    public class UIElement { }

    public sealed class VisualState { }

    public sealed class Window
    {
        /// <summary>
        /// The stub keeps a single static window for the whole process, so every launch and every
        /// test sees the same instance; UWP gives each view its own window.
        /// </summary>
        public static Window Current { get; } = new Window();
        public UIElement Content { get; set; }

        /// <summary>
        /// Activate here only prints the full type name of the frame's current page, or an empty
        /// name when the content is not a Frame or holds nothing. UWP would bring the window to the
        /// foreground.
        /// </summary>
        public void Activate() => Console.WriteLine($"Window shows {((Content as Frame)?.Content)?.GetType().FullName}");
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class UserControl : UIElement { }
    public class Page : UserControl { }
    public sealed class Image : UIElement { }

    public class Frame : UIElement
    {
        public object Content { get; set; }
        public event NavigationFailedEventHandler NavigationFailed;

        // Activates the page through the app's XAML type info, as the host does.
        public bool Navigate(Type sourcePageType, object parameter)
        {
            object page = null;
            try
            {
                page = ((IXamlMetadataProvider)Application.Current).GetXamlType(sourcePageType)?.ActivateInstance();
            }
            catch (Exception) { }
            if (page == null)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs(sourcePageType));
                return false;
            }
            Content = page;
            Console.WriteLine($"Navigated to {sourcePageType.FullName} with \"{parameter}\"");
            return true;
        }
    }
}

namespace Windows.UI.Xaml.Controls.Primitives
{
    public enum ComponentResourceLocation { Application }
}

namespace Windows.UI.Xaml.Navigation
{
    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

    public sealed class NavigationFailedEventArgs
    {
        public NavigationFailedEventArgs(Type sourcePageType) { SourcePageType = sourcePageType; }
        public Type SourcePageType { get; }
    }
}

namespace Windows.UI.Xaml.Markup
{
    public interface IXamlMetadataProvider
    {
        IXamlType GetXamlType(Type type);
        IXamlType GetXamlType(string fullName);
        XmlnsDefinition[] GetXmlnsDefinitions();
    }

    public interface IXamlType
    {
        string FullName { get; }
        Type UnderlyingType { get; }
        IXamlType BaseType { get; }
        bool IsLocalType { get; }
        object ActivateInstance();
    }

    public interface IXamlMember { }
    public struct XmlnsDefinition { }

    public interface IComponentConnector
    {
        void Connect(int connectionId, object target);
    }

    public interface IComponentConnector2
    {
        IComponentConnector GetBindingConnector(int connectionId, object target);
    }
}
