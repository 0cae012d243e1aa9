using System;
using System.Collections.Generic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Windows.Foundation.Diagnostics;
using Windows.UI.Xaml.Navigation;

namespace UniversalApp1.UniversalApp1_XamlTypeInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlTypeInfoProvider
    {
        public XamlTypeInfoProvider()
        {
            _typeNameTable = new string[3];
            _typeTable = new Type[3];
            _xamlTypeCacheByName = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlType>();
            _xamlTypeCacheByType = new System.Collections.Generic.Dictionary<System.Type, Windows.UI.Xaml.Markup.IXamlType>();
            _xamlMembers = new System.Collections.Generic.Dictionary<string, Windows.UI.Xaml.Markup.IXamlMember>();
        }

        public IXamlType GetXamlTypeByType(Type type)
        {
            IXamlType xamlType;
            if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                return xamlType;
            int typeIndex = LookupTypeIndexByType(type);
            if (typeIndex != -1)
                xamlType = CreateXamlType(typeIndex);
            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }
            return xamlType;
        }

        public IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;
            IXamlType xamlType;

            if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                return xamlType;
            int typeIndex = LookupTypeIndexByName(typeName);
            if (typeIndex != -1)
                xamlType = CreateXamlType(typeIndex);
            if (xamlType != null)
            {
                _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
            }
            return xamlType;
        }

        public IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
                return null;
            IXamlMember xamlMember;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                return xamlMember;
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null)
                _xamlMembers.Add(longMemberName, xamlMember);
            return xamlMember;
        }

        private void InitTypeTables()
        {

            _typeNameTable[0] = "UniversalApp1.MainPage";
            _typeNameTable[1] = "Windows.UI.Xaml.Controls.Page";
            _typeNameTable[2] = "Windows.UI.Xaml.Controls.UserControl";

            _typeTable[0] = typeof(global::UniversalApp1.MainPage);
            _typeTable[1] = typeof(global::Windows.UI.Xaml.Controls.Page);
            _typeTable[2] = typeof(global::Windows.UI.Xaml.Controls.UserControl);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable[0] == null)
            {
                InitTypeTables();
            }
            for (int i=0, n=_typeNameTable.Length; i<n;i++)
            {
                if (0 == string.CompareOrdinal(_typeNameTable[i], typeName))
                    return i;
            }
            return -1;
        }

        private int LookupTypeIndexByType(Type type)
        {
            if (_typeTable[0] == null)
            {
                InitTypeTables();
            }
            for (int i=0, n=_typeTable.Length; i<n;i++)
            {
                if (type == _typeTable[i])
                    return i;
            }
            return -1;
        }

        private object Activate_0_MainPage() { return new global::UniversalApp1.MainPage(); }

        // Create the XamlType using the specific internal derived class of XamlType,
        // and populate that XamlType with the relevant info for delegates and other helpers.
        // Each user XamlType receives a delegate method that can return an instance of the object.

        // Internal method for creation and initial population of Type instances.
        private IXamlType CreateXamlType(int typeIndex)
        {
            XamlSystemBaseType xamlType = null;
            XamlUserType userXamlType;
            string typeName = _typeNameTable[typeIndex];
            Type type = _typeTable[typeIndex];

            switch (typeIndex)
            {

                case 0:  // UniversalApp1.MainPage
                    userXamlType = new XamlUserType(this, typeName, type, GetXamlTypeByName("Windows.UI.Xaml.Controls.Page"));
                    userXamlType.Activator = Activate_0_MainPage;
                    userXamlType.SetIsLocalType();
                    xamlType = userXamlType;
                    break;

                case 1:  // Windows.UI.Xaml.Controls.Page
                    xamlType = new XamlSystemBaseType(typeName, type);
                    break;

                case 2:  // Windows.UI.Xaml.Controls.UserControl
                    xamlType = new XamlSystemBaseType(typeName, type);
                    break;
            }
            return xamlType;
        }

        private XamlMember CreateXamlMember(string longMemberName)
        {
            return null;
        }

        private Dictionary<string, IXamlType> _xamlTypeCacheByName;
        private Dictionary<Type, IXamlType> _xamlTypeCacheByType;
        private Dictionary<string, IXamlMember> _xamlMembers;

        private string[] _typeNameTable;
        private Type[] _typeTable;
    }

    // Represents a framework type known to the provider.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlSystemBaseType : IXamlType
    {
        public XamlSystemBaseType(string fullName, Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public Type UnderlyingType
        {
            get
            {
                return _underlyingType;
            }
        }

        public virtual string FullName
        {
            get
            {
                return _fullName;
            }
        }

        public virtual IXamlType BaseType
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual IXamlMember ContentProperty
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual IXamlMember GetMember(string name)
        {
            throw new NotSupportedException();
        }

        public virtual Boolean IsArray
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsCollection
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsConstructible
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsDictionary
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsMarkupExtension
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsBindable
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsReturnTypeStub
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Boolean IsLocalType
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual IXamlType ItemType
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual IXamlType KeyType
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual Object ActivateInstance()
        {
            throw new NotSupportedException();
        }

        public virtual void AddToMap(Object instance, Object key, Object item)
        {
            throw new NotSupportedException();
        }

        public virtual void AddToVector(Object instance, Object item)
        {
            throw new NotSupportedException();
        }

        public virtual void RunInitializer()
        {
            throw new NotSupportedException();
        }

        public virtual Object CreateFromString(String input)
        {
            throw new NotSupportedException();
        }

        private Type _underlyingType;
        private string _fullName;
    }

    // Represents a user type known to the provider: it creates its instances through its activator.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlUserType : XamlSystemBaseType
    {
        public XamlUserType(XamlTypeInfoProvider provider, string fullName, Type underlyingType, IXamlType baseType)
            : base(fullName, underlyingType)
        {
            _baseType = baseType;
        }

        public Func<Object> Activator { get; set; }

        public void SetIsLocalType()
        {
            _isLocalType = true;
        }

        public override IXamlType BaseType
        {
            get
            {
                return _baseType;
            }
        }

        public override Boolean IsLocalType
        {
            get
            {
                return _isLocalType;
            }
        }

        public override Object ActivateInstance()
        {
            return Activator();
        }

        private IXamlType _baseType;
        private bool _isLocalType;
    }

    // Represents a member known to the provider; the app's types declare none.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks", "14.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    class XamlMember : IXamlMember
    {
    }
}
