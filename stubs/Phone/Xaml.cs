// Stand-in for the Windows Phone 7 runtime's XAML reader: builds an app's elements from the XAML embedded in it, setting only the properties the stand-in has. It draws nothing.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;

namespace StandIn
{
    internal static class Xaml
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly string[] PresentationNamespaces = { "System.Windows.Controls", "System.Windows.Shapes" };

        // "/Assembly;component/Path", "/Path" or "Path": a resource embedded in that assembly, or in the app's own.
        internal static Stream Open(Uri uri)
        {
            string path = Uri.UnescapeDataString(uri.OriginalString).TrimStart('/');
            Assembly assembly = Application.Current.GetType().Assembly;
            int component = path.IndexOf(";component/", StringComparison.Ordinal);
            if (component >= 0)
            {
                assembly = Assembly.Load(path.Substring(0, component));
                path = path.Substring(component + ";component/".Length);
            }
            return assembly.GetManifestResourceStream(path);
        }

        internal static XElement Read(Uri uri)
        {
            using Stream stream = Open(uri) ?? throw new InvalidOperationException("No XAML was found at the location '" + uri + "'.");
            return XDocument.Load(stream).Root;
        }

        // The class that a page's XAML names in x:Class.
        internal static Type ClassOf(XElement root, Assembly assembly)
        {
            return assembly.GetType((string)root.Attribute(X + "Class"), true);
        }

        internal static void Load(object component, Uri uri)
        {
            var scope = component as FrameworkElement ?? new FrameworkElement();
            scope.Tree.Add(scope);
            Fill(component, Read(uri), component, scope);
        }

        private static void Fill(object target, XElement element, object component, FrameworkElement scope)
        {
            Type type = target.GetType();
            foreach (XAttribute attribute in element.Attributes())
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name == X + "Name")
                {
                    scope.Names[attribute.Value] = target;
                    if (target is FrameworkElement named)
                        named.Name = attribute.Value;
                }
                else if (attribute.Name.Namespace == XNamespace.None && !name.Contains('.') && !attribute.Value.StartsWith("{"))
                {
                    // Attached properties, markup extensions in braces and other namespaces never
                    // reach this point here, and an attribute naming no writable property is
                    // skipped, whereas the real XAML reader applies those and throws on an unknown
                    // attribute.
                    EventInfo handler = type.GetEvent(name);
                    PropertyInfo property = type.GetProperty(name);
                    if (handler != null)
                    {
                        MethodInfo method = component.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                            ?? throw new MissingMethodException(component.GetType().Name, attribute.Value);
                        handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, method));
                    }
                    else if (property != null && property.CanWrite)
                    {
                        property.SetValue(target, Convert(attribute.Value, property.PropertyType));
                    }
                }
            }
            foreach (XElement child in element.Elements())
            {
                string name = child.Name.LocalName;
                int dot = name.IndexOf('.');
                if (dot < 0)
                {
                    ((IAddChild)target).AddChild(Create(child, component, scope));
                    continue;
                }
                // A property element: filled where the stand-in has that property, else skipped (it only draws).
                PropertyInfo property = type.GetProperty(name.Substring(dot + 1));
                if (property == null)
                    continue;
                foreach (XElement value in child.Elements())
                {
                    object created = Create(value, component, scope);
                    if (property.GetValue(target) is IList list)
                        list.Add(created);
                    else
                        property.SetValue(target, created);
                }
            }
        }

        private static object Create(XElement element, object component, FrameworkElement scope)
        {
            object created = Activator.CreateInstance(TypeOf(element.Name));
            if (created is FrameworkElement framework)
                scope.Tree.Add(framework);
            Fill(created, element, component, scope);
            return created;
        }

        private static Type TypeOf(XName name)
        {
            string ns = name.NamespaceName;
            string[] candidates = ns == Presentation
                ? PresentationNamespaces
                : new[] { ns.Substring("clr-namespace:".Length).Split(';')[0] };
            foreach (string candidate in candidates)
            {
                Type type = typeof(Xaml).Assembly.GetType(candidate + "." + name.LocalName);
                if (type != null)
                    return type;
            }
            throw new TypeLoadException("The phone stand-in has no element " + name.LocalName + ".");
        }

        private static object Convert(string value, Type type)
        {
            if (type == typeof(double))
                return value == "Auto" ? double.NaN : double.Parse(value, CultureInfo.InvariantCulture);
            if (type == typeof(Uri))
                return new Uri(value, UriKind.RelativeOrAbsolute);
            if (type == typeof(ImageSource))
                return new ImageSourceConverter().ConvertFromString(value);
            if (type == typeof(Thickness))
            {
                double[] sides = Array.ConvertAll(value.Split(','), side => double.Parse(side, CultureInfo.InvariantCulture));
                // Only four comma-separated values are read, while real XAML also accepts a
                // Thickness of one or two values.
                return new Thickness(sides[0], sides[1], sides[2], sides[3]);
            }
            // Any other property type gets the raw string, where the real reader converts the text
            // with that type's converter.
            return value;
        }
    }
}
