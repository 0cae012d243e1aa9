using Microsoft.VisualBasic;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace UniversalApp1
{
    [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DesignerGenerated()]
    public sealed class App : Application, IXamlMetadataProvider
    {
        private bool _contentLoaded;
        private global::UniversalApp1.UniversalApp1_XamlTypeInfo.XamlTypeInfoProvider _provider;

        /// <summary>
        /// Initializes the singleton application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            Suspending += OnSuspending;
            Microsoft.ApplicationInsights.WindowsAppInitializer.InitializeAsync(Microsoft.ApplicationInsights.WindowsCollectors.Metadata | Microsoft.ApplicationInsights.WindowsCollectors.Session);
            InitializeComponent();
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used such as when the application is launched to open a specific file.
        /// </summary>
        /// <param name="e">Details about the launch request and process.</param>
        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            if (Debugger.IsAttached)
                DebugSettings.EnableFrameRateCounter = true;
            var rootFrame = Window.Current.Content as Frame;

            // Do not repeat app initialization when the Window already has content,
            // just ensure that the window is active
            if (rootFrame == null)
            {
                // Create a Frame to act as the navigation context and navigate to the first page
                rootFrame = new Frame();

                rootFrame.NavigationFailed += OnNavigationFailed;

                // Place the frame in the current Window
                Window.Current.Content = rootFrame;
            }

            if (rootFrame.Content == null)
            {
                // When the navigation stack isn't restored navigate to the first page,
                // configuring the new page by passing required information as a navigation
                // parameter
                rootFrame.Navigate(typeof(MainPage), e.Arguments);
            }
            // Ensure the current window is active
            Window.Current.Activate();
        }

        /// <summary>
        /// Invoked when Navigation to a certain page fails
        /// </summary>
        /// <param name="sender">The Frame which failed navigation</param>
        /// <param name="e">Details about the navigation failure</param>
        private void OnNavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            throw new Exception("Failed to load Page " + e.SourcePageType.FullName);
        }

        /// <summary>
        /// Invoked when application execution is being suspended.  Application state is saved
        /// without knowing whether the application will be terminated or resumed with the contents
        /// of memory still intact.
        /// </summary>
        /// <param name="sender">The source of the suspend request.</param>
        /// <param name="e">Details about the suspend request.</param>
        private void OnSuspending(object sender, SuspendingEventArgs e)
        {
            var deferral = e.SuspendingOperation.GetDeferral();
            deferral.Complete();
        }

        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            DebugSettings.BindingFailed += (sender, bindingFailedArgs) =>
            {
                Debug.WriteLine(bindingFailedArgs.Message);
            };
            UnhandledException += (sender, unhandledExceptionArgs) =>
            {
                if (Debugger.IsAttached)
                    Debugger.Break();
            };
        }

        /// <summary>
        /// Returns the known XamlType instance for the given type.
        /// </summary>
        /// <param name="type">The type to look up.</param>
        /// <returns>Xaml Type for the matching Type.</returns>
        public IXamlType GetXamlType(Type type)
        {
            if (_provider == null)
                _provider = new global::UniversalApp1.UniversalApp1_XamlTypeInfo.XamlTypeInfoProvider();
            return _provider.GetXamlTypeByType(type);
        }

        /// <summary>
        /// Returns the known XamlType instance for the given type name.
        /// </summary>
        /// <param name="fullName">Name of the type.</param>
        /// <returns>Xaml Type for the matching Type.</returns>
        public IXamlType GetXamlType(string fullName)
        {
            if (_provider == null)
                _provider = new global::UniversalApp1.UniversalApp1_XamlTypeInfo.XamlTypeInfoProvider();
            return _provider.GetXamlTypeByName(fullName);
        }

        /// <summary>
        /// Returns a collection of known XmlnsDefinition instances for this provider.
        /// </summary>
        /// <returns>A reference to a mapping collection table.</returns>
        public XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return new XmlnsDefinition[0];
        }
    }
}
