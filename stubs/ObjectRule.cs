// Stand-in of the platform (not the platform itself): the attribute that names the business object
// class an applet's rules work on. Nothing in the stand-in reads it.
namespace Welririx.Core
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class ObjectRuleAttribute : Attribute
    {
        public ObjectRuleAttribute(Type objectType) { ObjectType = objectType; }

        public Type ObjectType { get; private set; }
    }
}
