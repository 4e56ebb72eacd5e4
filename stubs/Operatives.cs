// Stand-in of the platform (not the platform itself): search operatives over the in-memory store.
// A path "Class.Prop.Sub" names a record class and the properties followed on it; a stored component
// at the end of the path is compared by its key.
namespace Welririx.Core.Data
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Welririx.Core.Business;

    public enum ComparisonOperator { Equals, NotEquals, LessThan, LessThanOrEquals, GreaterThan, GreaterThanOrEquals }

    public abstract class DBOperative
    {
        /// <summary>Whether the stored record passes this operative.</summary>
        public abstract bool Matches(object record);
    }

    public class DBOperativeCollection : Collection<DBOperative>
    {
        public bool Matches(object record) { return this.All(o => o.Matches(record)); }
    }

    public class IDOperativeByCommonID : DBOperative
    {
        /// <summary>Names the record class only.</summary>
        public IDOperativeByCommonID(string module, string commonId) : this(module, commonId, ComparisonOperator.Equals, null) { }

        public IDOperativeByCommonID(string module, string path, object value) : this(module, path, ComparisonOperator.Equals, value) { }

        public IDOperativeByCommonID(string module, string path, ComparisonOperator op, object value)
        {
            Module = module;
            Path = path;
            Operator = op;
            Value = value;
        }

        public string Module { get; private set; }
        public string Path { get; private set; }
        public ComparisonOperator Operator { get; private set; }
        public object Value { get; private set; }

        public override bool Matches(object record)
        {
            string[] parts = Path.Split('.');
            if (!IsClass(record.GetType(), parts[0])) return false;
            if (parts.Length == 1) return true;
            object value = record;
            for (int i = 1; i < parts.Length && value != null; i++)
            {
                var p = value.GetType().GetProperty(parts[i]);
                if (p == null) throw new MissingMemberException(value.GetType().Name, parts[i]);
                value = p.GetValue(value, null);
            }
            if (value is Component) value = ((Component)value).GetStoreKey();
            return Compare(value, Value);
        }

        static bool IsClass(Type t, string name)
        {
            for (; t != null; t = t.BaseType) if (t.Name == name) return true;
            return false;
        }

        bool Compare(object left, object right)
        {
            if (left != null && right != null && !(right is DBNull) && left.GetType() != right.GetType())
                right = Convert.ChangeType(right, left.GetType());
            int order = left == null ? (right == null ? 0 : -1) : right == null ? 1 : ((IComparable)left).CompareTo(right);
            switch (Operator)
            {
                case ComparisonOperator.NotEquals: return order != 0;
                case ComparisonOperator.LessThan: return order < 0;
                case ComparisonOperator.LessThanOrEquals: return order <= 0;
                case ComparisonOperator.GreaterThan: return order > 0;
                case ComparisonOperator.GreaterThanOrEquals: return order >= 0;
                default: return order == 0;
            }
        }
    }
}

namespace Welririx.Core.Business
{
    using Welririx.Core.Data;

    public partial class Component
    {
        /// <summary>Loads the first stored record of this class that passes every operative.</summary>
        public Result Load(DBOperativeCollection operatives)
        {
            return LoadFirst(r => operatives.Matches(r));
        }

        /// <summary>The base operatives scope the search; the common ones narrow it.</summary>
        public Result Load(DBOperativeCollection baseOperatives, DBOperativeCollection commonOperatives)
        {
            return LoadFirst(r => baseOperatives.Matches(r) && commonOperatives.Matches(r));
        }
    }
}
