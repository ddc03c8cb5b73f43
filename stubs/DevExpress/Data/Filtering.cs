// Stand-in for DevExpress.Data.Filtering (XPO/XAF criteria language).
// Here: CriteriaOperator.Parse turns the criteria text the project writes ("StartsWith([Title], ?)",
// "Contains([Subject], ?)": a function over [property] and "?" operands) into a small tree that can be
// evaluated against an object (property names read by reflection, "?" replaced by the parameters in order).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            return new Parser(criteria, parameters ?? new object[0]).ParseAll();
        }

        /// <summary>The value of the expression for the given object.</summary>
        public abstract object Evaluate(object target);

        /// <summary>True when the criteria holds for the object (a null criteria holds for all).</summary>
        public static bool Fit(CriteriaOperator criteria, object target) => ReferenceEquals(criteria, null) || criteria.Evaluate(target) is bool b && b;

        sealed class Value : CriteriaOperator
        {
            readonly object value;
            public Value(object v) { value = v; }
            public override object Evaluate(object target) => value;
        }

        sealed class Property : CriteriaOperator
        {
            readonly string name;
            public Property(string n) { name = n; }
            public override object Evaluate(object target)
            {
                var p = target.GetType().GetProperty(name) ?? throw new InvalidOperationException("Unknown property '" + name + "' in criteria.");
                return p.GetValue(target, null);
            }
        }

        sealed class Function : CriteriaOperator
        {
            readonly string name; readonly List<CriteriaOperator> args;
            public Function(string n, List<CriteriaOperator> a) { name = n.ToLowerInvariant(); args = a; }
            public override object Evaluate(object target)
            {
                var v = args.Select(a => a.Evaluate(target) is object o ? Convert.ToString(o, CultureInfo.InvariantCulture) : null).ToList();
                // Only two-operand StartsWith and Contains are evaluated here, and other names
                // throw NotSupportedException; DevExpress criteria also support functions such as
                // EndsWith, Upper and Len.
                if (v.Count != 2) throw new NotSupportedException("Criteria function '" + name + "' takes two operands.");
                switch (name)
                {
                    case "startswith": return v[0] != null && v[1] != null && v[0].StartsWith(v[1], StringComparison.Ordinal);
                    case "contains": return v[0] != null && v[1] != null && v[0].Contains(v[1]);
                }
                throw new NotSupportedException("Criteria function '" + name + "' is not supported.");
            }
        }

        /// <summary>Parser of Function(operand, ...) with operands "?" and [property].</summary>
        sealed class Parser
        {
            readonly string s; readonly object[] parameters; int pos, paramIndex;
            public Parser(string text, object[] p) { s = text; parameters = p; }

            /// <summary>
            /// This parser accepts only one function call whose operands are "?" or [property], and
            /// anything else throws FormatException; the DevExpress parser accepts the whole
            /// criteria language, with operators such as = and And and nested expressions.
            /// </summary>
            public CriteriaOperator ParseAll()
            {
                SkipWs();
                int start = pos;
                while (pos < s.Length && char.IsLetter(s[pos])) pos++;
                var name = s.Substring(start, pos - start);
                if (name.Length == 0 || !Accept('(')) throw Error("a function call expected");
                var args = new List<CriteriaOperator>();
                do args.Add(ParseOperand()); while (Accept(','));
                if (!Accept(')')) throw Error("')' expected");
                SkipWs();
                if (pos < s.Length) throw Error("unexpected '" + s.Substring(pos) + "'");
                return new Function(name, args);
            }

            Exception Error(string m) => new FormatException("Criteria '" + s + "': " + m);
            void SkipWs() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
            bool Accept(char c) { SkipWs(); if (pos < s.Length && s[pos] == c) { pos++; return true; } return false; }

            CriteriaOperator ParseOperand()
            {
                if (Accept('?'))
                {
                    if (paramIndex >= parameters.Length) throw Error("too few parameters");
                    return new Value(parameters[paramIndex++]);
                }
                if (!Accept('[')) throw Error("'?' or '[' expected");
                int end = s.IndexOf(']', pos);
                if (end < 0) throw Error("']' expected");
                var name = s.Substring(pos, end - pos); pos = end + 1;
                return new Property(name);
            }
        }
    }
}
