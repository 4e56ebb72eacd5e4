// Stand-in of the platform (not the platform itself): names the business component that an applet's
// rules work on.
namespace Welririx.Core
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectRuleAttribute : Attribute
    {
        public ObjectRuleAttribute(Type componentType) { ComponentType = componentType; }

        public Type ComponentType { get; private set; }
    }
}
