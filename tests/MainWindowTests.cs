/*
 * Checks the five view models behind the main window by reflection. MainWindow.xaml must bind each
 * of their public properties exactly once inside the matching group box, and setting each property
 * must raise one PropertyChanged event named after it and read back the value set. The
 * configuration loader must pick up the values in the App.config next to the tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using TALMEVO;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Shared by the binding and notification tests; a view model missing from this list goes
        /// unchecked by both.
        /// </summary>
        static readonly Type[] ViewModels = { typeof(ARM), typeof(FPGA), typeof(Phase), typeof(Temperature), typeof(Other) };

        [Fact]
        public void EachPartOfTheWindowBindsEveryPropertyOfItsViewModelOnce()
        {
            // The parts whose DataContext MainWindow's constructor sets.
            var parts = ViewModels.ToDictionary(t => "GroupBox_" + t.Name);
            XDocument xaml = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainWindow.xaml"));
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            // Collects every attribute value of the form {Binding Name} under an element; any
            // other form starting with {Binding yields no property name, so the lists no longer
            // match. Ordinal sorting lets a property bound twice show up as an extra entry.
            Func<XElement, List<string>> bindings = root => root.Descendants().SelectMany(e => e.Attributes())
                .Where(a => a.Value.StartsWith("{Binding"))
                .Select(a => Regex.Match(a.Value, @"^\{Binding (\w+)\}$").Groups[1].Value)
                .OrderBy(n => n, StringComparer.Ordinal).ToList();
            int bound = 0;
            foreach (var part in parts)
            {
                // Single fails the test when no element, or more than one, carries this x:Name.
                XElement element = xaml.Descendants().Single(e => (string)e.Attribute(x + "Name") == part.Key);
                List<string> names = part.Value.GetProperties().Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal).ToList();
                Assert.Equal(names, bindings(element));
                bound += names.Count;
            }
            // The whole window may hold no more bindings than the group boxes together, so none
            // lie outside them.
            Assert.Equal(bound, bindings(xaml.Root).Count);
        }

        [Fact]
        public void EveryPropertyRaisesPropertyChangedUnderItsOwnName()
        {
            foreach (Type type in ViewModels)
            {
                var model = (INotifyPropertyChanged)Activator.CreateInstance(type);
                var raised = new List<string>();
                model.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
                var values = new Dictionary<PropertyInfo, object>();
                foreach (PropertyInfo property in type.GetProperties())
                {
                    // Each property gets a value unlike its start: bools flip, DataTables are new,
                    // anything else gets its own name as a string, so other property types must
                    // accept a string.
                    object value = property.PropertyType == typeof(bool) ? !(bool)property.GetValue(model)
                        : property.PropertyType == typeof(DataTable) ? new DataTable(property.Name) : (object)property.Name;
                    raised.Clear();
                    property.SetValue(model, value);
                    Assert.Equal(new[] { property.Name }, raised);
                    values[property] = value;
                }
                // Read back after all are set, so two properties sharing one field show.
                foreach (var pair in values)
                    Assert.Equal(pair.Value, pair.Key.GetValue(model));
            }
        }

        [Fact]
        public void ConfigurationAppInit_ReadsTheShippedAppConfig()
        {
            ConfigurationApp.ConfigurationAppInit();
            Assert.Equal("admin", ConfigurationApp.AdministratorPassword);
            Assert.Equal("RS485", ConfigurationApp.LinkMode);
            Assert.Equal("COM1", ConfigurationApp.RS485Com);
            Assert.Equal("127.0.0.1", ConfigurationApp.Rj45Ip);
            Assert.Equal("8000", ConfigurationApp.RJ45Port);
        }
    }
}
