using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using Windows.ApplicationModel.Core;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Microsoft.VisualBasic;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Popups;

namespace UniversalApp1
{
    [DesignerGenerated()]
    public sealed class MainPage : Page, IComponentConnector, IComponentConnector2
    {
        private bool _contentLoaded;

        public MainPage()
        {
            InitializeComponent();
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Image1")]
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
        private Image _Image1;

        private Image Image1
        {
            get
            {
                return _Image1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Image1 = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Image2")]
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
        private Image _Image2;

        private Image Image2
        {
            get
            {
                return _Image2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Image2 = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("WideState")]
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
        private VisualState _WideState;

        private VisualState WideState
        {
            get
            {
                return _WideState;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _WideState = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("WideState2")]
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
        private VisualState _WideState2;

        private VisualState WideState2
        {
            get
            {
                return _WideState2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _WideState2 = value;
            }
        }
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            var resourceLocator = new Uri("ms-appx:///MainPage.xaml");
            Application.LoadComponent(this, resourceLocator, ComponentResourceLocation.Application);
        }
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DebuggerNonUserCode()]
        public void Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    {
                        Image1 = (Image)target;
                        break;
                    }

                case 2:
                    {
                        Image2 = (Image)target;
                        break;
                    }

                case 3:
                    {
                        WideState = (VisualState)target;
                        break;
                    }

                case 4:
                    {
                        WideState2 = (VisualState)target;
                        break;
                    }
            }

            _contentLoaded = true;
        }
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DebuggerNonUserCode()]
        public IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            return null;
        }
    }
}
