using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace DarkBlue.Tests
{
    public class XamlTests
    {
        static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly string Src = Path.Combine(AppContext.BaseDirectory, "src");

        static XElement Load(string name) => XDocument.Load(Path.Combine(Src, name)).Root;

        [Fact]
        public void AppStartsTheMainWindowThatItsCodeDefines()
        {
            XElement window = Load((string)Load("App.xaml").Attribute("StartupUri"));
            string code = File.ReadAllText(Path.Combine(Src, "DarkBlueUI.cs"));
            string name = Regex.Match(code, @"namespace\s+([\w.]+)").Groups[1].Value + "."
                + Regex.Match(code, @"class\s+(\w+)\s*:\s*Window\b").Groups[1].Value;

            Assert.Equal(Presentation + "Window", window.Name);
            Assert.Equal("DarkBlue.MainWindow", name);
            Assert.Equal(name, (string)window.Attribute(X + "Class"));
        }
    }
}
