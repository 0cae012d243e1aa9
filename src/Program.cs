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
    public class Program
    {
        [MTAThread]
        [GeneratedCode("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0"), DebuggerNonUserCode()]
        public static void Main(string[] args)
        {
            Application.Start((p) => new App());
        }
    }
}
