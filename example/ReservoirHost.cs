// The Reservoir module's start: a short host that plays the platform's part, one command a line.
namespace ReservoirHost
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Rules;

    public class Host
    {
        /// <summary>
        /// Prefix that open and Moniker put before a name with no dot; a dotted name is used as a
        /// full class name as it stands.
        /// </summary>
        const string ModuleNamespace = "Welririx.AssetManagement.Reservoir.";
        readonly StringBuilder m_Out = new StringBuilder();

        static Host()
        {
            // Loads the module so that its classes can be found by name.
            typeof(Welririx.AssetManagement.Reservoir.Reservoir).Assembly.GetTypes();
        }

        /// <summary>The applet that the last open command created.</summary>
        public Applet Applet { get; private set; }

        public static void Main()
        {
            Host host = new Host();
            string line;
            // Reads standard input until it ends and writes each line's output at once. A failing
            // command does not end the loop, because Execute turns its exception into text.
            while ((line = Console.In.ReadLine()) != null)
                Console.Write(host.Execute(line));
        }

        /// <summary>Runs one command line and returns what it prints.</summary>
        public string Execute(string line)
        {
            m_Out.Clear();
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return string.Empty;
            m_Out.AppendLine("> " + line);
            // Runs of spaces count as one separator and there is no quoting, so commands that take
            // text with spaces rebuild it with Rest.
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                Run(words[0], words.Skip(1).ToArray());
            }
            catch (Exception exc)
            {
                // Reflection calls, such as SetPath's setter, wrap what they throw; one level is
                // unwrapped so the line names the real type and message.
                if (exc is TargetInvocationException && exc.InnerException != null) exc = exc.InnerException;
                m_Out.AppendLine("  error: " + exc.GetType().Name + ": " + exc.Message);
            }
            return m_Out.ToString();
        }

        void Run(string command, string[] args)
        {
            switch (command)
            {
                case "open":
                    // Example: 'open Foo 5 true' creates Welririx.AssetManagement.Reservoir.Foo
                    // and opens it with the int 5 and the bool true.
                    Applet = (Applet)ServerApplication.NewComponent(args[0].Contains(".") ? args[0] : ModuleNamespace + args[0], null, null);
                    Report(Applet.Open(args.Skip(1).Select(Parse).ToArray()), 0);
                    break;
                case "set":
                    {
                        // Example: 'set R.Name Dam 2' finds component R in the CompList and sets
                        // its Name to 'Dam 2'; each extra dotted step reads one more property on
                        // the way.
                        string[] path = args[0].Split('.');
                        SetPath(Applet.CompList.GetByID(path[0]), path.Skip(1), Rest(args, 1));
                        break;
                    }
                case "control":
                    // Only a third word makes a grid: 'control G grid S 1 2' stores a GridState of
                    // S with 1 and 2, while 'control G grid' stores the text 'grid'.
                    if (args.Length > 2 && args[1] == "grid")
                        Applet.SetControl(args[0], new GridState(args[2], args.Skip(3).Select(Parse).ToArray()));
                    else
                        Applet.SetControl(args[0], Rest(args, 1));
                    break;
                case "rule":
                    {
                        int seen = Applet.Requests.Count;
                        string[] name = args[0].Split(':');
                        // 'g:Save' sets SourceID to 'g' and runs Save. A plain name sets SourceID
                        // to null, so no source carries over from an earlier rule.
                        Applet.VContext.SourceID = name.Length > 1 ? name[0] : null;
                        Report(Applet.RunRule(name.Last(), args.Skip(1).Select(Parse).ToArray()), seen);
                        break;
                    }
                case "close":
                    {
                        int seen = Applet.Requests.Count;
                        Report(Applet.CloseChild(args.Select(Parse).ToArray()), seen);
                        break;
                    }
                case "add":
                    {
                        IComponent record = (IComponent)ServerApplication.NewComponent(Moniker(args[0]), null, null);
                        string owner = null;
                        // Each key=value pair is set through SetPath, so keys may be dotted. A
                        // pair without '=' makes Substring throw, and Execute reports that.
                        foreach (string pair in args.Skip(1))
                        {
                            int eq = pair.IndexOf('=');
                            if (pair.StartsWith("owner=")) owner = pair.Substring(eq + 1);
                            else SetPath(record, pair.Substring(0, eq).Split('.'), pair.Substring(eq + 1));
                        }
                        // Prints the result of a plain Add, or of StoreOwned when an owner was
                        // named, then describes the record as it stands after that call.
                        m_Out.AppendLine("  " + (owner == null ? record.Add() : AddOwned(owner, (Component)record)) + ": " + Describe(record));
                        break;
                    }
                case "list":
                    foreach (object record in DataStore.List(Moniker(args[0])))
                        m_Out.AppendLine("  " + Describe(record));
                    break;
                case "show":
                    m_Out.AppendLine("  " + Describe(Applet.CompList.GetByID(args[0])));
                    break;
                default:
                    throw new ArgumentException("Unknown command " + command);
            }
        }

        void Report(Result result, int seen)
        {
            m_Out.AppendLine("  result: " + result);
            foreach (AppletRequest request in Applet.Requests.Skip(seen))
                m_Out.AppendLine("  " + request);
        }

        /// <summary>owner=&lt;moniker&gt;:&lt;key&gt;:&lt;collection&gt; stores the record in a stored component's collection.</summary>
        static Result AddOwned(string owner, Component record)
        {
            // Example: 'owner=Asset:12:C' makes a new Asset, gives it store key 12 and stores the
            // record in its collection C.
            string[] parts = owner.Split(':');
            Component parent = (Component)ServerApplication.NewComponent(Moniker(parts[0]), null, null);
            parent.SetStoreKey(int.Parse(parts[1]));
            return parent.StoreOwned(parts[2], record);
        }

        static string Moniker(string name)
        {
            return name.Contains(".") || name == "Asset" ? (name == "Asset" ? "Welririx.AssetManagement.Asset" : name) : ModuleNamespace + name;
        }

        static string Rest(string[] args, int from)
        {
            return string.Join(" ", args.Skip(from));
        }

        static object Parse(string word)
        {
            int i;
            bool b;
            // Tries an invariant-culture int, then a bool, then keeps the text: '12' gives 12,
            // 'False' gives false, and '1.5' stays a string.
            if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            if (bool.TryParse(word, out b)) return b;
            return word;
        }

        /// <summary>Data binding: follows the path by property and sets the last one.</summary>
        static void SetPath(object target, System.Collections.Generic.IEnumerable<string> path, string value)
        {
            string[] parts = path.ToArray();
            // Every step but the last reads a property. A missing step gives a null PropertyInfo
            // there, while a missing last name gets MissingMemberException.
            for (int i = 0; i < parts.Length - 1; i++)
                target = target.GetType().GetProperty(parts[i]).GetValue(target, null);
            PropertyInfo p = target.GetType().GetProperty(parts.Last());
            if (p == null) throw new MissingMemberException(target.GetType().Name, parts.Last());
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            // Nullable types convert to their underlying type and enums parse by name. The rest
            // use the invariant culture, so '1.5' gives 1.5 for a double on any machine.
            object converted = type.IsEnum ? Enum.Parse(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            // GetSetMethod(true) also returns a private setter, so properties with a private set
            // can be written too.
            p.GetSetMethod(true).Invoke(target, new[] { converted });
        }

        static string AssetKey(object asset)
        {
            return asset == null ? "null" : "#" + ((Welririx.AssetManagement.IAsset)asset).AssetKey;
        }

        /// <summary>A record's public properties, nested records in braces.</summary>
        public static string Describe(object value)
        {
            if (value == null) return "null";
            // This check comes before the IEnumerable one, because a string is itself enumerable
            // and would otherwise print as a list of characters.
            if (value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime || value.GetType().IsEnum)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is IEnumerable)
                return "[" + string.Join("; ", ((IEnumerable)value).Cast<object>().Select(Describe)) + "]";
            var parts = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.Name != "CurrentUser" && p.Name != "ProcessCollectionsRecursively")
                .Select(p => p.Name + "=" + (p.PropertyType == typeof(Welririx.AssetManagement.IAsset) ? AssetKey(p.GetValue(value, null)) : Describe(p.GetValue(value, null))));
            return value.GetType().Name + " {" + string.Join(", ", parts) + "}";
        }
    }
}
