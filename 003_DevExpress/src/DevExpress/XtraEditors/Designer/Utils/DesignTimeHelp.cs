/*
 * Opens design-time help for a property shown in a property grid, using a help service type that
 * is loaded by reflection only if its assembly can be resolved. The static constructor looks up
 * that type once and caches its keyword field and a delegate to its Show method. The public Show
 * overloads find the type that declares the property and build a full name from it. They then add
 * that name as an F1 context keyword, call the cached delegate, and remove the keyword again. The
 * last keyword added is kept in shared static state.
 */
namespace DevExpress.XtraEditors.Designer.Utils {
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    static class DesignTimeHelp {
        const string HelpServiceAssemblyName = "DevExpress.Design.v17.1";

        static readonly string DXHelpKeyword;

        static Action<string, string, IServiceProvider> ShowHelp = null;

        static bool isInitialized = false;

        static string actualKeyword = string.Empty;

        /// <summary>
        /// Any reflection failure is swallowed, which leaves isInitialized false so that every Show
        /// call returns at once. If the type simply cannot be found, nothing throws: isInitialized
        /// becomes true while the keyword and delegate stay null.
        /// </summary>
        static DesignTimeHelp() {
            try {
                Type helpServiceType = GetHelpServiceType();
                DXHelpKeyword = GetDXHelpKeyword(helpServiceType);
                ShowHelp = CreateShowHelpDelegate(helpServiceType);
                isInitialized = true;
            }
            catch {
            }
        }

        static Type GetHelpServiceType() {
            if(string.IsNullOrEmpty(HelpServiceAssemblyName))
                return null;
            string helpServiceClassWithAssemblySuffix = string.Format("DevExpress.HelpService,{0}", HelpServiceAssemblyName);
            // Passing false makes GetType return null instead of throwing when the type or
            // assembly cannot be resolved.
            return Type.GetType(helpServiceClassWithAssemblySuffix, false);
        }
        static Action<string, string, IServiceProvider> CreateShowHelpDelegate(Type helpServiceType) {
            if(helpServiceType == null)
                return null;
            // Only a public method with exactly these three parameter types matches.
            MethodInfo targetMethodInfo = helpServiceType.GetMethod("Show", new Type[] { typeof(string), typeof(string), typeof(IServiceProvider) });
            if(targetMethodInfo == null)
                return null;
            // The delegate is bound with no target object, so it works only if Show is static;
            // otherwise CreateDelegate throws into the static constructor's catch.
            return Delegate.CreateDelegate(typeof(Action<string, string, IServiceProvider>), targetMethodInfo) as Action<string, string, IServiceProvider>;
        }
        static string GetDXHelpKeyword(Type helpServiceType) {
            if(helpServiceType == null)
                return null;
            // Reads a private static field, so null is passed to GetValue as there is no instance.
            FieldInfo fieldInfo = helpServiceType.GetField("StrDXHelpKeyword", BindingFlags.Static | BindingFlags.NonPublic);
            if(fieldInfo == null)
                return null;
            return fieldInfo.GetValue(null) as string;
        }

        static string GetPropertyDeclaringTypeName(PropertyDescriptor propertyDescriptor, PropertyDescriptor parentPropertyDescriptor) {
            Type declaringType = GetPropertyDeclaringType(propertyDescriptor, parentPropertyDescriptor);
            if(declaringType == null)
                return null;
            return declaringType.FullName;
        }
        static Type GetPropertyDeclaringType(PropertyDescriptor propertyDescriptor, PropertyDescriptor parentPropertyDescriptor) {
            if(propertyDescriptor == null)
                return null;
            // For a nested grid entry the property belongs to the parent property's value type, so
            // that type is searched first. ComponentType is used as a second try only when it
            // differs from the first.
            Type sourceType = parentPropertyDescriptor != null ? parentPropertyDescriptor.PropertyType : propertyDescriptor.ComponentType;
            Type targetType = FindDeclaringType(sourceType, propertyDescriptor.Name);
            if(targetType == null && sourceType != propertyDescriptor.ComponentType) {
                sourceType = propertyDescriptor.ComponentType;
                targetType = FindDeclaringType(sourceType, propertyDescriptor.Name);
            }
            return targetType;
        }

        static Type FindDeclaringType(Type sourceType, string propertyName) {
            if(sourceType == null)
                return null;
            PropertyInfo propertyInfo = null;
            // Because of DeclaredOnly in TryFindProperty, the first class in the base chain that
            // declares the name is returned. An interface has no BaseType, so for an interface
            // this loop checks only the interface itself.
            for(Type targetType = sourceType; targetType != null; targetType = targetType.BaseType) {
                if(TryFindProperty(targetType, propertyName, out propertyInfo))
                    return (propertyInfo.DeclaringType);
            }
            // Properties inherited from base interfaces are found only here, through
            // GetInterfaces.
            if(sourceType.IsInterface) {
                Type[] implementedInterfaces = sourceType.GetInterfaces();
                foreach(Type targetType in implementedInterfaces) {
                    if(TryFindProperty(targetType, propertyName, out propertyInfo))
                        return (propertyInfo.DeclaringType);
                }
            }
            return null;
        }
        static bool TryFindProperty(Type type, string targetPropertyName, out PropertyInfo foundProperty) {
            foundProperty = null;
            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            foreach(PropertyInfo current in properties) {
                // Names are compared case-sensitively, and the first match wins.
                if(current.Name == targetPropertyName) {
                    foundProperty = current;
                    return true;
                }
            }
            return false;
        }
        static string GetPropertyFullName(string declaringTypeName, string propertyName) {
            // For example, type "N.T" and property "Size" give the keyword "N.T.Size".
            return string.Format("{0}.{1}", declaringTypeName, propertyName);
        }

        static void UpdateContext(IServiceProvider serviceProvider, string keyword) {
            if(serviceProvider == null || string.IsNullOrEmpty(keyword))
                return;
            // Skips adding a keyword equal to the last one added. actualKeyword changes only when
            // a help service was found.
            if(keyword == actualKeyword)
                return;
            IHelpService helpService = serviceProvider.GetService(typeof(IHelpService)) as IHelpService;
            if(helpService != null) {
                helpService.AddContextAttribute(DXHelpKeyword, keyword, HelpKeywordType.F1Keyword);
                actualKeyword = keyword;
            }
        }
        static void ClearContext(IServiceProvider serviceProvider) {
            // Removes only the last keyword that UpdateContext recorded, and only if one was
            // recorded.
            if(!isInitialized || serviceProvider == null || string.IsNullOrEmpty(actualKeyword))
                return;
            IHelpService helpService = serviceProvider.GetService(typeof(IHelpService)) as IHelpService;
            if(helpService != null)
                helpService.RemoveContextAttribute(DXHelpKeyword, actualKeyword);
        }

        public static void Show(IServiceProvider serviceProvider, GridItem gridItem) {
            if(gridItem == null)
                return;
            // Passes the parent entry's descriptor so that a nested property is resolved against
            // the parent property's type.
            Show(serviceProvider, gridItem.PropertyDescriptor, gridItem.Parent.PropertyDescriptor);
        }

        public static void Show(IServiceProvider serviceProvider, PropertyDescriptor propertyDescriptor) {
            Show(serviceProvider, propertyDescriptor, null);
        }
        public static void Show(IServiceProvider serviceProvider, PropertyDescriptor propertyDescriptor, PropertyDescriptor parentPropertyDescriptor) {
            if(!isInitialized || serviceProvider == null || propertyDescriptor == null)
                return;
            string declaringTypeName = GetPropertyDeclaringTypeName(propertyDescriptor, parentPropertyDescriptor);
            string propertyName = propertyDescriptor.Name;
            if(string.IsNullOrEmpty(declaringTypeName) || string.IsNullOrEmpty(propertyName))
                return;
            // The keyword must be in place before ShowHelp runs and is removed right after, so the
            // F1 context holds only for this call.
            UpdateContext(serviceProvider, GetPropertyFullName(declaringTypeName, propertyName));
            if(ShowHelp != null)
                ShowHelp(declaringTypeName, propertyName, serviceProvider);
            ClearContext(serviceProvider);
        }
    }
}
