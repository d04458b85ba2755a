/*
 * Checks the WPF sample's build without running WPF. It loads the application and DataPager
 * assemblies from the application's output folder and lists the compiled BAML entries in their
 * ".g.resources" stream. It also parses the source Generic.xaml files to find top-level Style
 * elements by x:Key and TargetType. ApplicationTests holds the shared paths and helpers, which
 * DataPagerTests reuses.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace WPF_CustomeControlChangeSkin_Sample.Tests
{
    // WPF does not run here: the tests read the build output and the XAML that WPF would load.
    public class ApplicationTests
    {
        // The tests run from tests/bin/<Configuration>/net10.0/; the application's output holds DataPager.dll too.
        internal static readonly string Root = AppContext.BaseDirectory + "../../../../";
        /// <summary>
        /// The configuration folder name, such as Debug, is taken from the tests' own output path,
        /// so both projects must be built with the same configuration.
        /// </summary>
        static readonly string Output = Root + "WPF_CustomeControlChangeSkin_Sample/bin/" + new DirectoryInfo(AppContext.BaseDirectory).Parent.Name + "/net10.0-windows/";

        internal static string[] Baml(string assembly)
        {
            using (var reader = new ResourceReader(Assembly.LoadFrom(Output + assembly + ".dll").GetManifestResourceStream(assembly + ".g.resources")))
            {
                // Only the resource names are returned, and the tests match them in lower case,
                // such as "themes/generic.baml".
                return reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }
        }

        internal static bool HasStyle(string xaml, string key, string targetType)
        {
            // Only direct children of the root are searched. A null key matches a Style with no
            // x:Key, because a missing attribute casts to null.
            return XDocument.Load(Root + xaml).Root.Elements().Any(style => style.Name.LocalName == "Style"
                && (string)style.Attribute(XName.Get("Key", "http://schemas.microsoft.com/winfx/2006/xaml")) == key
                && (string)style.Attribute("TargetType") == targetType);
        }

        [Fact]
        public void StartupUriLoadsCompiledMainWindow()
        {
            Assert.Contains("mainwindow.baml", Baml("WPF_CustomeControlChangeSkin_Sample"));
        }

        [Fact]
        public void ThemeHoldsKeylessStyleForCustomControl1()
        {
            // Latin-1 maps each byte to one char, so the attribute's type name shows up as a
            // substring when the assembly metadata contains it.
            Assert.Contains("ThemeInfoAttribute", File.ReadAllText(Output + "WPF_CustomeControlChangeSkin_Sample.dll", Encoding.Latin1));
            Assert.Contains("themes/generic.baml", Baml("WPF_CustomeControlChangeSkin_Sample"));
            Assert.True(HasStyle("WPF_CustomeControlChangeSkin_Sample/Themes/Generic.xaml", null, "{x:Type local:CustomControl1}"));
        }
    }

    public class DataPagerTests
    {
        [Fact]
        public void PackUriLoadsCompiledTheme()
        {
            Assert.Contains("themes/generic.baml", ApplicationTests.Baml("DataPager"));
        }

        [Fact]
        public void ThemeHoldsBlackAndRedStylesForDataPager()
        {
            foreach (string key in new[] { "Black", "Red" })
            {
                Assert.True(ApplicationTests.HasStyle("DataPager/Themes/Generic.xaml", key, "{x:Type local:DataPager}"));
            }
        }
    }
}
