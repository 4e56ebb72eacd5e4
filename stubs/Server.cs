// Stand-in of the platform (not the platform itself): creates components and applets by moniker.
namespace Welririx.Core
{
    using System;
    using System.Linq;

    public static class ServerApplication
    {
        /// <summary>The class whose full name is the moniker, among the loaded assemblies; an unknown name throws.</summary>
        public static Type FindType(string moniker)
        {
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(moniker, false)).FirstOrDefault(t => t != null);
            if (type == null) throw new TypeLoadException("No class named " + moniker);
            return type;
        }

        public static object NewComponent(string moniker, object user) { return NewComponent(moniker, null, user); }

        public static object NewComponent(string moniker, object context, object user)
        {
            object comp = Activator.CreateInstance(FindType(moniker));
            Business.Component component = comp as Business.Component;
            if (component != null) component.CurrentUser = user;
            return comp;
        }
    }
}
