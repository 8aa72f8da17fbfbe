// Part of the Mono.Android stand-in: the app's resources. Ids come from the app's generated Resource class (found by
// reflection: nested classes Id, Layout, String, Color...); files come from the Resources folder beside the app
// (layout/*.xml, values[-lang[-rREGION]]/*.xml), as an APK would carry them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Java.Util;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        static Assembly appAssembly;
        static Type appResourceClass;
        static Dictionary<string, int> ids;
        static Dictionary<int, (string package, string type, string name)> names;
        static readonly Dictionary<string, Dictionary<string, string>> valueFolders = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Only these three framework colours are known, so any other android:color name makes
        /// Resources.GetColor throw NotFound, although Android defines many more.
        /// </summary>
        static readonly Dictionary<string, int> FrameworkColors = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) { ["black"] = unchecked((int)0xFF000000), ["white"] = -1, ["transparent"] = 0 };

        public static string Directory { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static string PackageName => (AppResourceClass?.Namespace ?? "app").ToLowerInvariant();

        public static Assembly AppAssembly => appAssembly ?? AppResourceClass?.Assembly;

        public static void Use(Assembly app)
        {
            appAssembly = app;
            appResourceClass = null;
            ids = null;
        }

        static Type AppResourceClass
        {
            get
            {
                if (appResourceClass != null)
                    return appResourceClass;
                var assemblies = appAssembly != null ? new[] { appAssembly } : AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(ResourceTable).Assembly).ToArray();
                foreach (var assembly in assemblies)
                {
                    Type[] types;
                    try { types = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    appResourceClass = types.FirstOrDefault(t => t.Name == "Resource" && !t.IsNested && t.GetNestedType("Layout") != null);
                    if (appResourceClass != null)
                        break;
                }
                return appResourceClass;
            }
        }

        static void EnsureLoaded()
        {
            lock (valueFolders)
            {
                if (ids != null)
                    return;
                var idMap = new Dictionary<string, int>();
                var nameMap = new Dictionary<int, (string, string, string)>();
                Add(typeof(Android.Resource), "android", idMap, nameMap);
                if (AppResourceClass != null)
                    Add(AppResourceClass, null, idMap, nameMap);
                names = nameMap;
                ids = idMap;
            }
        }

        static void Add(Type resourceClass, string package, Dictionary<string, int> idMap, Dictionary<int, (string, string, string)> nameMap)
        {
            foreach (var nested in resourceClass.GetNestedTypes())
            {
                var type = nested.Name switch
                {
                    "Animation" => "anim",
                    "Attribute" => "attr",
                    "Boolean" => "bool",
                    "Dimension" => "dimen",
                    "Styleable" => null,
                    _ => nested.Name.ToLowerInvariant(),
                };
                if (type == null)
                    continue;
                foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                {
                    var id = (int)field.GetValue(null);
                    idMap[Key(package, type, field.Name)] = id;
                    nameMap.TryAdd(id, (package, type, field.Name));
                }
            }
        }

        /// <summary>Framework names are matched as Mono.Android spells them (state_selected is StateSelected).</summary>
        static string Key(string package, string type, string name) =>
            package == null ? type + "/" + name : package + ":" + type + "/" + name.Replace("_", "").ToLowerInvariant();

        public static int GetId(string package, string type, string name)
        {
            EnsureLoaded();
            // Any package other than "android" is looked up among the app's ids, so a wrong
            // package name still finds an app resource, whereas Android's getIdentifier gives 0
            // for it; a missing name gives 0 in both.
            return ids.TryGetValue(Key(package == "android" ? package : null, type, name), out var id) ? id : 0;
        }

        public static bool TryGetName(int id, out string package, out string type, out string name)
        {
            EnsureLoaded();
            var found = names.TryGetValue(id, out var entry);
            (package, type, name) = entry;
            return found;
        }

        /// <summary>The id a reference names ("@+id/x", "@string/x", "@android:color/white"), 0 for anything else.</summary>
        public static int ParseReference(string value)
        {
            if (value == null || value.Length < 2 || value[0] != '@')
                return 0;
            var reference = value.Substring(value[1] == '+' ? 2 : 1);
            var slash = reference.IndexOf('/');
            if (slash < 0)
                return 0;
            var colon = reference.IndexOf(':');
            var package = colon >= 0 && colon < slash ? reference.Substring(0, colon) : null;
            return GetId(package, reference.Substring(colon + 1, slash - colon - 1), reference.Substring(slash + 1));
        }

        /// <summary>The path of Resources/folder/name.xml (or .axml), matched without regard to case; null when absent.</summary>
        public static string FindFile(string folder, string name)
        {
            var dir = FindFolder(folder);
            return dir == null ? null : System.IO.Directory.EnumerateFiles(dir).FirstOrDefault(f =>
                string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)
                && (f.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".axml", StringComparison.OrdinalIgnoreCase)));
        }

        static string FindFolder(string folder) => System.IO.Directory.Exists(Directory)
            ? System.IO.Directory.EnumerateDirectories(Directory).FirstOrDefault(d => string.Equals(Path.GetFileName(d), folder, StringComparison.OrdinalIgnoreCase))
            : null;

        /// <summary>The value of a values resource for this locale: values-lang-rREGION, then values-lang, then values.</summary>
        public static string GetValue(Locale locale, string type, string name)
        {
            var folders = new List<string>();
            if (!string.IsNullOrEmpty(locale?.Language))
            {
                if (locale.Country.Length > 0)
                    folders.Add($"values-{locale.Language}-r{locale.Country}");
                folders.Add("values-" + locale.Language);
            }
            folders.Add("values");
            foreach (var folder in folders)
                if (Values(folder).TryGetValue(type + "/" + name, out var value))
                    return value;
            return null;
        }

        public static int? FrameworkColor(string name) => FrameworkColors.TryGetValue(name, out var argb) ? argb : null;

        static Dictionary<string, string> Values(string folder)
        {
            lock (valueFolders)
            {
                if (valueFolders.TryGetValue(folder, out var map))
                    return map;
                map = new Dictionary<string, string>();
                var dir = FindFolder(folder);
                if (dir != null)
                {
                    foreach (var file in System.IO.Directory.EnumerateFiles(dir, "*.xml"))
                    {
                        foreach (var element in XDocument.Load(file).Root?.Elements() ?? Enumerable.Empty<XElement>())
                        {
                            var name = (string)element.Attribute("name");
                            var type = element.Name.LocalName == "item" ? (string)element.Attribute("type") : element.Name.LocalName;
                            if (name != null && type != null)
                                map[type + "/" + name] = type == "string" ? Unescape(element.Value) : element.Value.Trim();
                        }
                    }
                }
                return valueFolders[folder] = map;
            }
        }

        /// <summary>A string resource's text as aapt compiles it: quotes keep whitespace, other runs of whitespace become
        /// one space, and backslash escapes are decoded.</summary>
        static string Unescape(string raw)
        {
            var sb = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < raw.Length; i++)
            {
                var c = raw[i];
                if (c == '"')
                    quoted = !quoted;
                else if (c == '\\' && i + 1 < raw.Length)
                {
                    var e = raw[++i];
                    if (e == 'u' && i + 4 < raw.Length)
                    {
                        sb.Append((char)Convert.ToInt32(raw.Substring(i + 1, 4), 16));
                        i += 4;
                    }
                    else
                        sb.Append(e switch { 'n' => '\n', 't' => '\t', _ => e });
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (sb.Length > 0 && sb[sb.Length - 1] != ' ')
                        sb.Append(' ');
                }
                else
                    sb.Append(c);
            }
            return sb.ToString().Trim(' ');
        }
    }
}
