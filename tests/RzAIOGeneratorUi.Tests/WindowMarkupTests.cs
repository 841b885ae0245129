/*
 * Compares window markup with the window code from the src folder. For three windows, ConnectCases
 * and ConnectedElements turn the hand-written Connect and the markup into lines of one format, so
 * one list equality checks ids, fields, types and handlers in order. It also checks that both
 * error windows declare one TaskbarItemInfo and that Wnd_Create defines the RzStandardCheckBox3
 * CheckBox style. Further checks require every string resource to have a non-empty invariant text
 * and the assembly's g.resources to hold a compiled entry for each of the four windows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Ixtelin.GamerAIOUI.Tests
{
    /// <summary>
    /// The windows' markup against their code: WPF calls Connect with the markup compiler's
    /// numbers, so each window's named or handled elements must come in its Connect's order.
    /// </summary>
    public class WindowMarkupTests
    {
        private static readonly XNamespace XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly XNamespace WpfNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        /// <summary>
        /// Only attributes with these names count as handlers when the markup side is built.
        /// </summary>
        private static readonly string[] Events = { "Click", "MouseDown", "MouseUp", "MouseLeftButtonDown", "MouseLeftButtonUp", "MouseMove", "Loaded", "Checked", "Unchecked", "KeyDown", "TextChanged", "SelectionChanged", "Closing", "Closed" };

        [Fact]
        public void WindowsMarkupMatchesTheirCodeAndResources()
        {
            foreach (string window in new[] { "Wnd_Create_Error1", "Wnd_Create_Error2", "test" })
            {
                // List equality checks order as well as content, so elements out of order fail the
                // test.
                Assert.Equal(ConnectCases(File.ReadAllText(Source(window + ".xaml.cs"))), ConnectedElements(XDocument.Load(Source(window + ".xaml"))));
            }

            foreach (string window in new[] { "Wnd_Create_Error1", "Wnd_Create_Error2" })
            {
                Assert.Single(XDocument.Load(Source(window + ".xaml")).Root.Elements(WpfNs + "Window.TaskbarItemInfo").Elements(WpfNs + "TaskbarItemInfo"));
            }

            Assert.Contains(XDocument.Load(Source("Wnd_Create.xaml")).Root.Elements(WpfNs + "Window.Resources").Elements(WpfNs + "Style"),
                s => (string)s.Attribute(XamlNs + "Key") == "RzStandardCheckBox3" && (string)s.Attribute("TargetType") == "CheckBox");

            foreach (PropertyInfo property in typeof(Resources.Cultures.Resources).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)))
            {
                // The property name is the failure message, naming the string without an invariant
                // text.
                Assert.False(string.IsNullOrEmpty(Resources.Cultures.Resources.ResourceManager.GetString(property.Name, CultureInfo.InvariantCulture)), property.Name);
            }

            var baml = new List<string>();
            // The WPF build stores each window's compiled markup as a lowercase .baml entry in
            // this resource.
            using (var reader = new ResourceReader(typeof(Resources.Cultures.Resources).Assembly.GetManifestResourceStream("RzAIOGeneratorUi.g.resources")))
            {
                IDictionaryEnumerator entry = reader.GetEnumerator();
                while (entry.MoveNext())
                {
                    baml.Add((string)entry.Key);
                }
            }
            // The four expected names must all be present in the compiled resources; other entries
            // are allowed.
            Assert.Subset(new HashSet<string>(baml), new HashSet<string> { "wnd_create.baml", "wnd_create_error1.baml", "wnd_create_error2.baml", "test.baml" });
        }

        /// <summary>
        /// "id field type event=handler ..." for each case of the hand-written Connect.
        /// </summary>
        private static List<string> ConnectCases(string code)
        {
            // Searching starts at Connect so earlier code yields no matches; without Connect,
            // IndexOf gives -1 and Substring throws.
            string connect = code.Substring(code.IndexOf("IComponentConnector.Connect(", StringComparison.Ordinal));
            var cases = new List<string>();
            // Singleline lets the lazy pattern cross lines up to the first "return;". Example:
            // "case 2: this.Btn = ((System.Windows.Controls.Button)(target)); this.Btn.Click +=
            // new System.Windows.RoutedEventHandler(this.Btn_Click); return;" becomes "2 Btn
            // Button Click=Btn_Click".
            foreach (Match c in Regex.Matches(connect, @"case (\d+):(.*?)return;", RegexOptions.Singleline))
            {
                // When a case assigns no field, the match fails and its empty groups leave the
                // name and type parts empty.
                Match field = Regex.Match(c.Groups[2].Value, @"this\.(\w+) = \(\(([\w.]+)\)\(target\)\);");
                // Only the last segment of the qualified type is kept, to match the markup's
                // unprefixed element name.
                string line = c.Groups[1].Value + " " + field.Groups[1].Value + " " + field.Groups[2].Value.Split('.').Last();
                foreach (Match e in Regex.Matches(c.Groups[2].Value, @"this\.\w+\.(\w+) \+= new [\w.]+\(this\.(\w+)\);"))
                {
                    line += " " + e.Groups[1].Value + "=" + e.Groups[2].Value;
                }
                cases.Add(line);
            }
            return cases;
        }

        /// <summary>
        /// The same description of each element that has a name or a handler, numbered in
        /// document order as the markup compiler numbers them.
        /// </summary>
        private static List<string> ConnectedElements(XDocument xaml)
        {
            var elements = new List<string>();
            // Property elements such as Window.Resources have a dot in their local name and are
            // not numbered.
            foreach (XElement element in xaml.Root.DescendantsAndSelf().Where(e => !e.Name.LocalName.Contains(".")))
            {
                // x:Name wins when both it and Name are present.
                string name = (string)element.Attribute(XamlNs + "Name") ?? (string)element.Attribute("Name");
                // Only unprefixed attributes count, so x: and other namespaced attributes with
                // event names are ignored.
                var handlers = element.Attributes().Where(a => a.Name.Namespace == XNamespace.None && Events.Contains(a.Name.LocalName)).ToList();
                if (name == null && handlers.Count == 0)
                {
                    continue;
                }
                // The root element is named for its base class, so its type comes from the last
                // segment of x:Class instead.
                string type = element == xaml.Root ? ((string)element.Attribute(XamlNs + "Class")).Split('.').Last() : element.Name.LocalName;
                // Only kept elements are counted, from 1, to line up with Connect's case ids.
                string line = (elements.Count + 1) + " " + name + " " + type;
                foreach (XAttribute handler in handlers)
                {
                    line += " " + handler.Name.LocalName + "=" + handler.Value;
                }
                elements.Add(line);
            }
            return elements;
        }

        /// <summary>
        /// A file of src/, found from the test's own folder.
        /// </summary>
        private static string Source(string name)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test output folder until it finds a folder whose src holds
            // RzAIOGeneratorUi.csproj; past the root, Parent is null and the next check throws.
            while (!File.Exists(Path.Combine(Path.Combine(dir.FullName, "src"), "RzAIOGeneratorUi.csproj")))
            {
                dir = dir.Parent;
            }
            return Path.Combine(Path.Combine(dir.FullName, "src"), name);
        }
    }
}
