/*
 * Checks the XAML sources under the test output's src folder. One test follows App.xaml's
 * StartupUri to a Window whose x:Class must equal the namespace and Window subclass that regexes
 * find in DarkBlueUI.cs. The other requires App.xaml to merge Core.xaml, and every simple resource
 * reference in each XAML file to have a key in Core.xaml or that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace DarkBlue.Tests
{
    public class XamlTests
    {
        static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        /// <summary>
        /// The XAML and code files must be copied beside the test assembly for these paths to
        /// resolve.
        /// </summary>
        static readonly string Src = Path.Combine(AppContext.BaseDirectory, "src");

        static XElement Load(string name) => XDocument.Load(Path.Combine(Src, name)).Root;

        [Fact]
        public void AppStartsTheMainWindowThatItsCodeDefines()
        {
            XElement window = Load((string)Load("App.xaml").Attribute("StartupUri"));
            string code = File.ReadAllText(Path.Combine(Src, "DarkBlueUI.cs"));
            // If either regex fails, its group is empty, so a name like "." results and the
            // asserts below fail.
            string name = Regex.Match(code, @"namespace\s+([\w.]+)").Groups[1].Value + "."
                + Regex.Match(code, @"class\s+(\w+)\s*:\s*Window\b").Groups[1].Value;

            Assert.Equal(Presentation + "Window", window.Name);
            Assert.Equal("DarkBlue.MainWindow", name);
            Assert.Equal(name, (string)window.Attribute(X + "Class"));
        }

        [Fact]
        public void AppLoadsCoreAndEveryResourceKeyIsDefined()
        {
            Assert.Contains(Load("App.xaml").Descendants(Presentation + "ResourceDictionary"), d => (string)d.Attribute("Source") == "Core.xaml");
            XElement core = Load("Core.xaml");
            Assert.Equal("DarkBlue.Core", (string)core.Attribute(X + "Class"));

            foreach (string file in Directory.GetFiles(Src, "*.xaml"))
            {
                XElement root = XDocument.Load(file).Root;
                var defined = core.Descendants().Concat(root.Descendants()).Select(e => (string)e.Attribute(X + "Key"));
                var used = root.DescendantsAndSelf().Attributes()
                    .Select(a => Regex.Match(a.Value, @"^\{(?:Static|Dynamic)Resource\s+(?:ResourceKey=)?([^}\s]+)\s*\}$"))
                    .Where(m => m.Success).Select(m => m.Groups[1].Value);
                Assert.All(used, key => Assert.True(defined.Contains(key), Path.GetFileName(file) + " uses undefined resource " + key));
            }
        }
    }
}
