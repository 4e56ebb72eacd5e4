// Stand-in of the platform (not the platform itself): the applet base. It keeps the CompList and the
// control values that the user typed, and records every request the module makes of the platform
// (messages, windows, child applets, tabs, page commands) so the host example prints
// them and tests assert them. Nothing is drawn.
namespace Welririx.UI.Web.Rules
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>One request that the module made of the platform.</summary>
    public class AppletRequest
    {
        public AppletRequest(string kind, string target, string text, object[] args)
        {
            Kind = kind;
            Target = target;
            Text = text;
            Args = args ?? new object[0];
        }

        public string Kind { get; private set; }
        public string Target { get; private set; }
        public string Text { get; private set; }
        public object[] Args { get; private set; }

        public override string ToString()
        {
            string s = Kind;
            if (!string.IsNullOrEmpty(Target)) s += " " + Target;
            if (!string.IsNullOrEmpty(Text)) s += ": " + Text;
            if (Args.Length > 0) s += " (" + string.Join(", ", Args.Select(a => a == null ? "null" : a.ToString())) + ")";
            return s;
        }
    }

    public class ViewContext : Welririx.Core.Context
    {
        public string SourceID { get; set; }
    }

    public class AppletContext
    {
        public object CurrentUser { get; set; }
    }

    /// <summary>The components of an applet, by id.</summary>
    public class ComponentList
    {
        readonly Dictionary<string, IComponent> m_Items = new Dictionary<string, IComponent>();

        public IComponent GetByID(string id)
        {
            IComponent comp;
            return m_Items.TryGetValue(id, out comp) ? comp : null;
        }

        public void Add(IComponent comp, string id) { m_Items[id] = comp; }

        public IComponent Add(string moniker, string id)
        {
            IComponent comp = (IComponent)ServerApplication.NewComponent(moniker, null, null);
            Add(comp, id);
            return comp;
        }

        public IEnumerable<string> IDs { get { return m_Items.Keys.ToList(); } }
    }

    public partial class Applet
    {
        static int s_Instances;
        readonly Dictionary<string, object> m_Controls = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, object> m_State = new Dictionary<string, object>();
        EventDelegate m_ChildCallback;

        public Applet()
        {
            CompList = new ComponentList();
            VContext = new ViewContext { InstanceId = "applet" + (++s_Instances) };
            Context = new AppletContext();
            Page = new Page { Sink = Record };
            Requests = new List<AppletRequest>();
        }

        public ComponentList CompList { get; private set; }
        public ViewContext VContext { get; private set; }
        public AppletContext Context { get; private set; }
        public Page Page { get; private set; }
        public object CurrentUser { get { return Context.CurrentUser; } }
        public bool IsNewWindow { get; set; }
        public bool IsClean { get; set; }
        /// <summary>The arguments that the applet was opened with.</summary>
        public object[] Arguments { get; private set; }

        /// <summary>Every request made of the platform, oldest first.</summary>
        public List<AppletRequest> Requests { get; private set; }

        /// <summary>The pages' root: the setting PagePath, else /AssetManagement.</summary>
        public string PagePath { get { return ConfigurationManager.AppSettings["PagePath"] ?? "/AssetManagement"; } }

        public void Record(string kind, string target, string text, params object[] args)
        {
            Requests.Add(new AppletRequest(kind, target, text, args));
        }

        void Record(AppletRequest request) { Requests.Add(request); }

        #region Platform flow (what the host does)

        /// <summary>Opens the applet as the platform does: defaults, then InitView(args) where it has one, else InitialLoad.</summary>
        public Result Open(params object[] args)
        {
            Arguments = args ?? new object[0];
            Result result = SetDefaultValues();
            SaveStateSettings(false);
            MethodInfo init = GetType().GetMethods().FirstOrDefault(m => m.Name == "InitView" && Fits(m, Arguments));
            if (init != null) return result + (Result)init.Invoke(this, Convert(init, Arguments));
            return result + InitialLoad();
        }

        /// <summary>One request: the state is retrieved, the public rule runs, the state is saved.</summary>
        public Result RunRule(string name, params object[] args)
        {
            MethodInfo rule = GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.ReturnType == typeof(Result) && Fits(m, args));
            if (rule == null) throw new MissingMethodException(GetType().FullName, name);
            Result result = RetrieveStateSettings();
            if (result.HasFailed) return result;
            try
            {
                result = (Result)rule.Invoke(this, Convert(rule, args));
            }
            catch (TargetInvocationException exc)
            {
                throw exc.InnerException;
            }
            SaveStateSettings(false);
            return result;
        }

        /// <summary>The child applet that the last rule opened closes with these values; its callback runs.</summary>
        public Result CloseChild(params object[] values)
        {
            if (m_ChildCallback == null) return new Result(1, ResultSeverity.Error, "No child applet is open.");
            EventDelegate callback = m_ChildCallback;
            m_ChildCallback = null;
            Result result = RetrieveStateSettings();
            result += callback(values);
            SaveStateSettings(false);
            return result;
        }

        static bool Fits(MethodInfo m, object[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 1 && ps[0].ParameterType == typeof(object[])) return true;
            return ps.Length == args.Length;
        }

        static object[] Convert(MethodInfo m, object[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 1 && ps[0].ParameterType == typeof(object[])) return new object[] { args };
            return args.Select((a, i) => ps[i].ParameterType == typeof(object) || a == null || ps[i].ParameterType.IsInstanceOfType(a)
                ? a : System.Convert.ChangeType(a, ps[i].ParameterType)).ToArray();
        }

        /// <summary>A value typed into a control, or a grid's state.</summary>
        public void SetControl(string name, object value)
        {
            GridState grid = value as GridState;
            if (grid != null) grid.Owner = this;
            m_Controls[name] = value;
        }

        #endregion

        #region Members the module overrides

        protected virtual Result SetDefaultValues() { return Result.Success; }

        protected virtual Result InitialLoad() { return Result.Success; }

        protected virtual Result RetrieveStateSettings() { return Result.Success; }

        protected virtual void SaveStateSettings(bool final) { }

        #endregion

        #region Members the module calls

        public IComponent NewComponent(string moniker)
        {
            return (IComponent)ServerApplication.NewComponent(moniker, null, CurrentUser);
        }

        public IComponent NewComponent(string moniker, object user)
        {
            return (IComponent)ServerApplication.NewComponent(moniker, null, user);
        }

        public bool ValidatePageControls() { return true; }

        public Result ValidateChildApplets() { return Result.Success; }

        public object GetControlValue(string name)
        {
            object value;
            return name != null && m_Controls.TryGetValue(name, out value) ? value : null;
        }

        public object GetControlValContaining(string part)
        {
            string name = m_Controls.Keys.FirstOrDefault(k => k.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0);
            return name == null ? null : m_Controls[name];
        }

        public void SetControlValueContaining(string part, object value)
        {
            string name = m_Controls.Keys.FirstOrDefault(k => k.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0) ?? part;
            m_Controls[name] = value;
            Record("ControlValue", name, value == null ? null : value.ToString());
        }

        public string GetDecoratedName(string name) { return "_ctl0_" + name; }

        public void SetValidationMessage(string control, string message) { Record("ValidationMessage", control, message); }

        public void OpenMessageBox(string message) { Record("MessageBox", null, message); }

        public void OpenErrorBox(Exception exc) { Record("ErrorBox", null, exc.GetType().Name + ": " + exc.Message); }

        public void SetViewTabTitle(string title) { Record("ViewTabTitle", null, title); }

        public void ReturnToHomePage() { Record("ReturnToHomePage", null, null); }

        /// <summary>Opens the page on this applet: the platform then runs InitialLoad with Page.ViewPage set.</summary>
        public Result OpenWindow(string url, int width, int height)
        {
            Record("Window", url, null, width, height);
            return ShowPage(url);
        }

        protected Result ShowPage(string url)
        {
            Page.ViewPage = url.Substring(url.LastIndexOf('/') + 1);
            return InitialLoad();
        }

        public Result FillTab(string tabPane, string tab, string controlUrl)
        {
            Record("FillTab", tab, controlUrl, tabPane);
            return Result.Success;
        }

        public System.Web.UI.Control FindControl(string id) { return null; }

        public Result CallChildApplet(string moniker, EventDelegate callback, params object[] args)
        {
            object child = ServerApplication.NewComponent(moniker, null, CurrentUser);
            Record("ChildApplet", moniker, callback == null ? null : "callback " + callback.Method.Name, args);
            m_ChildCallback = callback;
            Applet applet = child as Applet;
            return applet == null ? Result.Success : applet.Open(args);
        }

        /// <summary>Follows a bind path such as "Reservoir.RESLinkComponents" from the CompList.</summary>
        public object GetComponentProperty(string bind)
        {
            string[] parts = bind.Split('.');
            object value = CompList.GetByID(parts[0]);
            for (int i = 1; i < parts.Length && value != null; i++)
            {
                PropertyInfo p = value.GetType().GetProperty(parts[i]);
                value = p == null ? null : p.GetValue(value, null);
            }
            return value;
        }

        public object GetStateValue(string name)
        {
            object value;
            return m_State.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>The string of this applet's module by key.</summary>
        public Result LoadLocalString(ref string text, string key)
        {
            string found = Strings.Find(GetType(), key);
            if (found == null) return new Result(1, ResultSeverity.Error, "No string named " + key);
            text = found;
            return Result.Success;
        }

        /// <summary>The string of the given class's module by key; empty when it has none.</summary>
        public string LoadLocalString(string key, Type owner) { return Strings.Find(owner, key) ?? string.Empty; }

        public string GetLocalString(string key) { return Strings.Find(GetType(), key) ?? string.Empty; }

        #endregion
    }

    /// <summary>Strings by key from the resources of a class's assembly, then from the stand-in's own.</summary>
    static class Strings
    {
        public static string Find(Type owner, string key)
        {
            return Find(owner.Assembly, key) ?? Find(typeof(Strings).Assembly, key);
        }

        static string Find(Assembly assembly, string key)
        {
            foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".resources")))
            {
                string value = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key);
                if (value != null) return value;
            }
            return null;
        }
    }
}

namespace Welririx.UI.Web.Events
{
    using Welririx.Core;

    public delegate Result EventDelegate(params object[] val);
}
