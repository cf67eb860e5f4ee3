// Stand-in for Xamarin.Forms: what this app uses, with nothing drawn.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    public class BindableProperty
    {
        public object DefaultValue { get; private set; }

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue)
        {
            // Only the default value is kept, whereas Xamarin.Forms also records the name and
            // types passed in.
            return new BindableProperty { DefaultValue = defaultValue };
        }
    }

    public class BindableObject
    {
        private readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();

        public object BindingContext { get; set; }

        public object GetValue(BindableProperty property)
        {
            return values.TryGetValue(property, out object value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            values[property] = value;
        }
    }

    public class View : BindableObject
    {
        public bool IsVisible { get; set; } = true;
        public bool IsEnabled { get; set; } = true;
    }

    public class ContentPage : BindableObject
    {
        public View Content { get; set; }
    }

    public class StackLayout : View
    {
        public List<View> Children { get; } = new List<View>();
    }

    public class TextChangedEventArgs : EventArgs
    {
    }

    public class Entry : View
    {
        private string text;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Placeholder { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                // Raised on every set, even with an unchanged value, and with empty event args;
                // Xamarin.Forms raises it only on a change and passes the old and new text.
                TextChanged?.Invoke(this, new TextChangedEventArgs());
            }
        }
    }

    public class Button : View
    {
        public event EventHandler Clicked;

        public string Text { get; set; }

        public void SendClicked()
        {
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Label : View
    {
        public string Text { get; set; }
        public double FontSize { get; set; }
    }

    public class Application
    {
        public ContentPage MainPage { get; set; }
    }

    public static class Device
    {
        /// <summary>
        /// Settable here, unlike Xamarin.Forms, where it is read-only.
        /// </summary>
        public static string RuntimePlatform { get; set; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public static class Extensions
    {
        public static void LoadFromXaml(object view, Type callingType)
        {
            Load(view, XElement.Load(callingType.Assembly.GetManifestResourceStream(callingType.FullName + ".xaml")), view);
        }

        private static void Load(object element, XElement xaml, object page)
        {
            foreach (XAttribute attribute in xaml.Attributes())
            {
                string name = attribute.Name.LocalName;
                EventInfo xamlEvent = element.GetType().GetEvent(name);
                PropertyInfo property = element.GetType().GetProperty(name);
                if (name == "Name")
                {
                    page.GetType().GetField(attribute.Value, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, element);
                }
                else if (xamlEvent != null)
                {
                    xamlEvent.AddEventHandler(element, Delegate.CreateDelegate(xamlEvent.EventHandlerType, page, attribute.Value));
                }
                else if (property != null)
                {
                    // An attribute matching no event or property is silently ignored here, while
                    // Xamarin.Forms reports an error.
                    property.SetValue(element, Convert.ChangeType(attribute.Value, property.PropertyType));
                }
            }
            foreach (XElement childXaml in xaml.Elements())
            {
                string space = childXaml.Name.NamespaceName;
                space = space.StartsWith("clr-namespace:") ? space.Substring(14) : "Xamarin.Forms";
                View child = (View)Activator.CreateInstance(Type.GetType(space + "." + childXaml.Name.LocalName));
                Load(child, childXaml, page);
                (element as ContentPage)?.Content = child;
                (element as StackLayout)?.Children.Add(child);
            }
        }
    }
}
