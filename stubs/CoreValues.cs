// Stand-in of the platform (not the platform itself): the default of an unset value, the context
// that a view runs in, and a component's AutoLoad setting, Clear and Load by operatives.
namespace Welririx.Core
{
    public static class NullDefault
    {
        public static readonly string StringDefault = string.Empty;
    }

    public class Context
    {
        public string InstanceId { get; set; }
    }
}

namespace Welririx.Core.Business
{
    using System;

    public partial interface IComponent
    {
        bool AutoLoad { get; set; }
        Result Load(Welririx.Core.Data.DBOperativeCollection baseOperatives, Welririx.Core.Data.DBOperativeCollection commonOperatives);
        Result Clear();
    }

    public partial class Component
    {
        bool m_AutoLoad;

        /// <summary>Kept as set; the stand-in loads a collection only when it is first used.</summary>
        bool IComponent.AutoLoad
        {
            get { return m_AutoLoad; }
            set { m_AutoLoad = value; }
        }

        /// <summary>Every field back to a new component's value.</summary>
        public Result Clear()
        {
            CopyIn((Component)Activator.CreateInstance(GetType()), true);
            return Result.Success;
        }
    }
}
