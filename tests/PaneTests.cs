/*
 * Checks, without running the plugin, that each presentation pane in the built plugin assembly
 * matches its XAML view and binder, that the credentials combo boxes match their enums, and that
 * the host can find the plugin, the action and its icon. The static fields are read by every test:
 * the plugin is loaded for metadata only, and the names of its compiled BAML resources are
 * gathered once. Panes gives the theory one case for each type carrying
 * ActivityPresentationAttribute. All file paths come from AssemblyMetadata entries on the test
 * assembly, so the build must set Source, Plugin and ReferenceAssemblies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace BelveNex.Plugins.Azure.UI.Tests
{
    /// <summary>
    /// What makes each pane work in the host, read from the built assembly and the views' XAML.
    /// </summary>
    public class PaneTests
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly string Source = Setting("Source");
        /// <summary>
        /// Static initializers run in textual order, so Plugin is set before ReadBaml reads it;
        /// moving Baml above Plugin would break the type initializer.
        /// </summary>
        static readonly Assembly Plugin = Load();
        static readonly HashSet<string> Baml = ReadBaml();

        static string Setting(string key)
        {
            // Single throws when the key is missing or appears twice, which fails every test at
            // type initialization.
            return typeof(PaneTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;
        }

        static Assembly Load()
        {
            var path = Setting("Plugin");
            // The resolver gets the framework reference assemblies, their Facades, and every DLL
            // beside the plugin so that the plugin's dependencies resolve.
            var assemblies = Directory.GetFiles(Setting("ReferenceAssemblies"), "*.dll")
                .Concat(Directory.GetFiles(Setting("ReferenceAssemblies") + "/Facades", "*.dll"))
                .Concat(Directory.GetFiles(Path.GetDirectoryName(path), "*.dll"));
            // A MetadataLoadContext allows inspection but not execution, which is why the tests
            // read IL bytes and raw constant values instead of calling members.
            return new MetadataLoadContext(new PathAssemblyResolver(assemblies)).LoadFromAssemblyPath(path);
        }

        static HashSet<string> ReadBaml()
        {
            // WPF compiles each XAML view into a .baml entry in this resource, keyed by its
            // lowercased relative path.
            using (var reader = new ResourceReader(Plugin.GetManifestResourceStream("BelveNex.Plugins.Azure.UI.g.resources")))
            {
                var names = new HashSet<string>();
                var entries = reader.GetEnumerator();
                while (entries.MoveNext()) names.Add((string)entries.Key);
                return names;
            }
        }

        public static IEnumerable<object[]> Panes()
        {
            return Plugin.GetTypes().Where(t => t.CustomAttributes.Any(a => a.AttributeType.Name == "ActivityPresentationAttribute"))
                .Select(t => new object[] { t.Name });
        }

        /// <summary>
        /// The one string that a method loads: the view that InitializeComponent passes to
        /// LoadComponent, say.
        /// </summary>
        static string LoadedString(MethodInfo method)
        {
            var il = method.GetMethodBody().GetILAsByteArray();
            // This finds the first ldstr (0x72), whose 4-byte little-endian token has 0x70, the
            // user-string table, as its high byte. For example, the bytes 72 05 00 00 70 give
            // token 0x70000005, and the mask leaves heap offset 5. First throws if the method
            // loads no string.
            var at = Enumerable.Range(0, il.Length - 4).First(i => il[i] == 0x72 && il[i + 4] == 0x70);
            using (var pe = new PEReader(File.OpenRead(Setting("Plugin"))))
                return pe.GetMetadataReader().GetUserString(MetadataTokens.UserStringHandle(BitConverter.ToInt32(il, at + 1) & 0xFFFFFF));
        }

        static IEnumerable<string> BindingPaths(XDocument view)
        {
            // RelativeSource and ElementName bindings are skipped because they do not bind to the
            // binder. The regex takes the first word, with or without Path=, so "{Binding
            // Path=Account, Mode=TwoWay}" gives "Account".
            return view.Descendants().Attributes().Select(a => a.Value)
                .Where(v => v.StartsWith("{Binding") && !v.Contains("RelativeSource") && !v.Contains("ElementName"))
                .Select(v => Regex.Match(v, @"^\{Binding\s+(?:Path=)?(\w+)").Groups[1].Value);
        }

        [Theory]
        [MemberData(nameof(Panes))]
        public void PaneIsJoinedToItsViewAndBinder(string name)
        {
            var pane = Plugin.GetTypes().Single(t => t.Name == name);
            // Removing the pack-URI prefix leaves a relative path such as "views/pane.xaml", which
            // is the key format the BAML set and the source lookup use.
            var loaded = LoadedString(pane.GetMethod("InitializeComponent")).Replace("/BelveNex.Plugins.Azure.UI;component/", "");
            Assert.Contains(Path.ChangeExtension(loaded, ".baml"), Baml);

            // The source path is normalized to forward slashes and lowercased so that it can match
            // the lowercased resource key.
            var file = Directory.GetFiles(Source, "*.xaml", SearchOption.AllDirectories)
                .Single(f => Path.GetRelativePath(Source, f).Replace('\\', '/').ToLowerInvariant() == loaded);
            var view = XDocument.Load(file);
            Assert.Equal(pane.FullName, (string)view.Root.Attribute(X + "Class"));

            var binder = pane.GetProperty("Binder").PropertyType;
            var names = view.Descendants().Select(e => (string)e.Attribute(X + "Name") ?? (string)e.Attribute("Name")).Where(n => n != null).ToList();
            foreach (var path in BindingPaths(view))
                Assert.True(binder.GetProperty(path) != null, binder.Name + " has no property " + path);
            // A pane hosting the credentials control needs a binder derived from
            // CredentialsControlBinder, because that control's bindings resolve against it.
            if (names.Contains("sessionCtrl"))
            {
                var credentials = Plugin.GetType("BelveNex.Plugins.Azure.Binders.AzureStorage.CredentialsControlBinder");
                Assert.True(credentials.IsAssignableFrom(binder), binder.Name + " is not a CredentialsControlBinder");
                foreach (var path in BindingPaths(XDocument.Load(Path.Combine(Source, "Controls/CredentialsControl.xaml"))))
                    Assert.True(credentials.GetProperty(path) != null, "CredentialsControlBinder has no property " + path);
            }

            // Named elements become generated fields, and _contentLoaded is the generated load
            // flag. Assert.Equal compares sequences in order, so the pane may declare no other
            // private instance fields.
            var fields = pane.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.Name != "_contentLoaded").Select(f => f.Name);
            Assert.Equal(fields, names);
        }

        /// <summary>
        /// CredentialsControl casts the selected index of its combo boxes to these enums, and its
        /// validation reads index 2 of the proxy combo as "specify a proxy".
        /// </summary>
        [Fact]
        public void CredentialsCombosFollowTheirEnums()
        {
            var view = XDocument.Load(Path.Combine(Source, "Controls/CredentialsControl.xaml"));
            foreach (var (path, type, member, item) in new[] {
                ("ProxyType", "ProxyType", "SpecifyProxy", "Specify a Proxy"),
                ("Provider", "ConnectionType", "SpecifyAccount", "Specify an account"),
                ("HttpprotocolIndex", "HttpProtocol", "Https", "Https") })
            {
                // Appending the comma makes the match exact, so "Provider" does not also match a
                // longer path; Single requires exactly one such combo.
                var items = view.Descendants().Single(e => ((string)e.Attribute("SelectedIndex") ?? "").Contains("Path=" + path + ","))
                    .Elements().Select(e => e.Value.Trim()).ToList();
                var choices = Plugin.GetType("BelveNex.Plugins.Azure.Actions." + type);
                Assert.Equal(items.Count, choices.GetFields(BindingFlags.Public | BindingFlags.Static).Length);
                // The enum member's value is used as an index into the combo items; for example,
                // SpecifyProxy must select "Specify a Proxy".
                Assert.Equal(item, items[(int)choices.GetField(member).GetRawConstantValue()]);
            }
            Assert.Equal(2, (int)Plugin.GetType("BelveNex.Plugins.Azure.Actions.ProxyType").GetField("SpecifyProxy").GetRawConstantValue());
        }

        /// <summary>
        /// The host finds the plugin and the action by their attributes; the action's icons come
        /// from the icon that R loads from the assembly.
        /// </summary>
        [Fact]
        public void HostFindsThePluginAndTheActionIcon()
        {
            var plugin = Plugin.GetTypes().Single(t => t.CustomAttributes.Any(a => a.AttributeType.Name == "PluginAttribute"));
            // The plugin attribute's only named argument must be a Type named WpfUi.
            Assert.Equal("WpfUi", ((Type)plugin.CustomAttributes.Single(a => a.AttributeType.Name == "PluginPresentationAttribute").NamedArguments.Single().TypedValue.Value).Name);
            Assert.Single(Plugin.GetTypes(), t => t.CustomAttributes.Any(a => a.AttributeType.Name == "ActionPresentationAttribute"));

            var icon = LoadedString(Plugin.GetType("BelveNex.Resources.Plugins.Azure.R").GetProperty("ActionAzureStorge").GetMethod);
            using (var stream = Plugin.GetManifestResourceStream(icon))
            {
                var header = new byte[4];
                stream.ReadExactly(header);
                // The bytes 00 00 01 00 are the ICO file header: a zero reserved word and type 1
                // for an icon. ReadExactly throws if the stream holds fewer than 4 bytes.
                Assert.Equal(new byte[] { 0, 0, 1, 0 }, header);
            }
        }
    }
}
