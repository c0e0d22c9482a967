// Part of the Silverlight stand-in: builds a component's element tree from its XAML by reflection.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class XamlLoader
    {
        private static readonly XName m_oNameAttribute = XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml");

        public static void Load(object oComponent, Stream oStream)
        {
            FrameworkElement oScope = oComponent as FrameworkElement;
            if (oScope != null)
            {
                oScope.m_oNames = new Dictionary<string, FrameworkElement>();
            }
            using (oStream)
            {
                Fill(oComponent, XDocument.Load(oStream).Root, oComponent, oScope);
            }
        }

        /// <summary>
        /// Sets the element's attributes on oTarget (events go to oComponent's methods), then
        /// builds its children. What the stand-in has no member for, such as layout, is skipped.
        /// </summary>
        private static void Fill(object oTarget, XElement oElement, object oComponent, FrameworkElement oScope)
        {
            Type oType = oTarget.GetType();
            foreach (XAttribute oAttribute in oElement.Attributes())
            {
                if (oAttribute.Name == m_oNameAttribute)
                {
                    FrameworkElement oNamed = (FrameworkElement)oTarget;
                    oNamed.Name = oAttribute.Value;
                    oScope.m_oNames.Add(oAttribute.Value, oNamed);
                    continue;
                }
                if (oAttribute.Name.Namespace != XNamespace.None)
                {
                    continue;
                }
                EventInfo oEvent = oType.GetEvent(oAttribute.Name.LocalName);
                PropertyInfo oProperty = oType.GetProperty(oAttribute.Name.LocalName);
                if (oEvent != null)
                {
                    MethodInfo oMethod = oComponent.GetType().GetMethod(oAttribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    oEvent.AddEventHandler(oTarget, Delegate.CreateDelegate(oEvent.EventHandlerType, oComponent, oMethod));
                }
                else if (oProperty != null && oProperty.CanWrite)
                {
                    oProperty.SetValue(oTarget, Convert(oAttribute.Value, oProperty.PropertyType));
                }
            }
            foreach (XElement oChild in oElement.Elements())
            {
                // Property elements, such as Grid.RowDefinitions, only lay out.
                if (oChild.Name.LocalName.Contains("."))
                {
                    continue;
                }
                Type oChildType = Resolve(oChild.Name);
                if (oChildType == typeof(string))
                {
                    ((ComboBox)oTarget).Items.Add(oChild.Value);
                    continue;
                }
                FrameworkElement oParent = (FrameworkElement)oTarget;
                FrameworkElement oChildElement = (FrameworkElement)Activator.CreateInstance(oChildType);
                oChildElement.Parent = oParent;
                oParent.m_oChildren.Add(oChildElement);
                Fill(oChildElement, oChild, oComponent, oScope);
            }
        }

        private static Type Resolve(XName oName)
        {
            string sNamespace = oName.NamespaceName;
            if (sNamespace.StartsWith("clr-namespace:"))
            {
                // Any ";assembly=" part is dropped: the type is looked up by its full name with
                // Type.GetType and then in this stub's own assembly, whereas Silverlight loads it
                // from the named assembly.
                string sType = sNamespace.Substring("clr-namespace:".Length).Split(';')[0] + "." + oName.LocalName;
                return Type.GetType(sType) ?? typeof(XamlLoader).Assembly.GetType(sType, true);
            }
            // The presentation namespaces, the default and sdk:, name the stand-in's controls.
            return typeof(XamlLoader).Assembly.GetType("System.Windows.Controls." + oName.LocalName, true);
        }

        private static object Convert(string sValue, Type oType)
        {
            if (oType == typeof(Brush))
            {
                // Only the name of a property of this stub's Colors converts to a brush, and any
                // other value throws; Silverlight's XAML also accepts colour forms such as
                // "#FF0000FF".
                return new SolidColorBrush((Color)typeof(Colors).GetProperty(sValue).GetValue(null));
            }
            Type oValueType = Nullable.GetUnderlyingType(oType) ?? oType;
            return oValueType == typeof(object) ? sValue : System.Convert.ChangeType(sValue, oValueType, CultureInfo.InvariantCulture);
        }
    }
}
