// Stand-in for DevExpress.Data.Filtering (XPO/XAF criteria language).
// Here: CriteriaOperator.Parse turns the criteria text the project writes (e.g. "StartsWith([Title], ?)",
// "Contains([Subject], ?)", "Abs(Bakiye) <= 99 && Abs(Bakiye) >= 70") into a small tree that can be
// evaluated against an object (property names read by reflection, "?" replaced by the parameters in order).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        string text;

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            var parser = new Parser(criteria, parameters ?? new object[0]);
            var result = parser.ParseAll();
            result.text = criteria;
            return result;
        }

        /// <summary>The value of the expression for the given object.</summary>
        public abstract object Evaluate(object target);

        /// <summary>True when the criteria holds for the object (a null criteria holds for all).</summary>
        public static bool Fit(CriteriaOperator criteria, object target) => ReferenceEquals(criteria, null) || IsTrue(criteria.Evaluate(target));

        public override string ToString() => text ?? base.ToString();

        internal static bool IsTrue(object v) => v is bool b && b;

        sealed class Value : CriteriaOperator
        {
            readonly object value;
            public Value(object v) { value = v; }
            public override object Evaluate(object target) => value;
        }

        sealed class Property : CriteriaOperator
        {
            readonly string path;
            public Property(string p) { path = p; }
            public override object Evaluate(object target)
            {
                object current = target;
                foreach (var name in path.Split('.'))
                {
                    if (current == null) return null;
                    var p = current.GetType().GetProperty(name);
                    if (p == null) throw new InvalidOperationException("Unknown property '" + name + "' in criteria.");
                    current = p.GetValue(current, null);
                }
                return current;
            }
        }

        sealed class Binary : CriteriaOperator
        {
            readonly string op; readonly CriteriaOperator left, right;
            public Binary(string o, CriteriaOperator l, CriteriaOperator r) { op = o; left = l; right = r; }
            public override object Evaluate(object target)
            {
                if (op == "and") return IsTrue(left.Evaluate(target)) && IsTrue(right.Evaluate(target));
                if (op == "or") return IsTrue(left.Evaluate(target)) || IsTrue(right.Evaluate(target));
                var l = left.Evaluate(target); var r = right.Evaluate(target);
                if (op == "=") return Compare(l, r) == 0;
                if (op == "<>") return Compare(l, r) != 0;
                if (l == null || r == null) return false;
                int c = Compare(l, r);
                return op == "<" ? c < 0 : op == "<=" ? c <= 0 : op == ">" ? c > 0 : c >= 0;
            }
        }

        sealed class Function : CriteriaOperator
        {
            readonly string name; readonly List<CriteriaOperator> args;
            public Function(string n, List<CriteriaOperator> a) { name = n.ToLowerInvariant(); args = a; }
            public override object Evaluate(object target)
            {
                var v = args.Select(a => a.Evaluate(target)).ToList();
                string S(int i) => v[i] == null ? null : Convert.ToString(v[i], CultureInfo.InvariantCulture);
                switch (name)
                {
                    case "startswith": return S(0) != null && S(1) != null && S(0).StartsWith(S(1), StringComparison.Ordinal);
                    case "contains": return S(0) != null && S(1) != null && S(0).Contains(S(1));
                    case "abs": return v[0] == null ? null : (object)Math.Abs(ToDouble(v[0]));
                }
                throw new NotSupportedException("Criteria function '" + name + "' is not supported.");
            }
        }

        static double ToDouble(object v) => v == null ? 0 : v is Enum ? Convert.ToInt64(v) : Convert.ToDouble(v, CultureInfo.InvariantCulture);

        static bool IsNumber(object v) => v is Enum || v is double || v is float || v is decimal || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;

        static int Compare(object l, object r)
        {
            if (l == null || r == null) return l == null && r == null ? 0 : l == null ? -1 : 1;
            if (IsNumber(l) && IsNumber(r)) return ToDouble(l).CompareTo(ToDouble(r));
            if (l is string || r is string) return string.CompareOrdinal(Convert.ToString(l, CultureInfo.InvariantCulture), Convert.ToString(r, CultureInfo.InvariantCulture));
            if (l is IComparable c && l.GetType() == r.GetType()) return c.CompareTo(r);
            return Equals(l, r) ? 0 : 1;
        }

        /// <summary>Recursive-descent parser: or > and > comparison > primary (value, ?, [property], property, function call, parentheses).</summary>
        sealed class Parser
        {
            readonly string s; readonly object[] parameters; int pos, paramIndex;
            public Parser(string text, object[] p) { s = text; parameters = p; }

            public CriteriaOperator ParseAll()
            {
                var r = ParseOr();
                SkipWs();
                if (pos < s.Length) throw Error("unexpected '" + s.Substring(pos) + "'");
                return r;
            }

            Exception Error(string m) => new FormatException("Criteria '" + s + "': " + m);
            void SkipWs() { while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }

            bool Accept(params string[] tokens)
            {
                SkipWs();
                foreach (var t in tokens)
                {
                    if (string.Compare(s, pos, t, 0, t.Length, StringComparison.OrdinalIgnoreCase) != 0) continue;
                    bool word = char.IsLetter(t[0]);
                    if (word && pos + t.Length < s.Length && (char.IsLetterOrDigit(s[pos + t.Length]) || s[pos + t.Length] == '_')) continue;
                    pos += t.Length; last = t; return true;
                }
                return false;
            }
            string last;

            CriteriaOperator ParseOr() { var l = ParseAnd(); while (Accept("||", "or")) l = new Binary("or", l, ParseAnd()); return l; }
            CriteriaOperator ParseAnd() { var l = ParseComparison(); while (Accept("&&", "and")) l = new Binary("and", l, ParseComparison()); return l; }

            CriteriaOperator ParseComparison()
            {
                var l = ParsePrimary();
                if (Accept("==", "!=", "<>", "<=", ">=", "=", "<", ">"))
                {
                    var op = last == "==" ? "=" : last == "!=" ? "<>" : last;
                    return new Binary(op, l, ParsePrimary());
                }
                return l;
            }

            CriteriaOperator ParsePrimary()
            {
                SkipWs();
                if (pos >= s.Length) throw Error("unexpected end");
                char c = s[pos];
                if (c == '(') { pos++; var e = ParseOr(); if (!Accept(")")) throw Error("')' expected"); return e; }
                if (c == '?')
                {
                    pos++;
                    if (paramIndex >= parameters.Length) throw Error("too few parameters");
                    return new Value(parameters[paramIndex++]);
                }
                if (c == '[')
                {
                    int end = s.IndexOf(']', pos);
                    if (end < 0) throw Error("']' expected");
                    var name = s.Substring(pos + 1, end - pos - 1); pos = end + 1;
                    return new Property(name);
                }
                if (c == '\'')
                {
                    var sb = new System.Text.StringBuilder(); pos++;
                    while (true)
                    {
                        if (pos >= s.Length) throw Error("unclosed string");
                        if (s[pos] == '\'') { if (pos + 1 < s.Length && s[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; }
                        sb.Append(s[pos++]);
                    }
                    return new Value(sb.ToString());
                }
                if (char.IsDigit(c) || c == '.')
                {
                    int start = pos;
                    while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.')) pos++;
                    var num = s.Substring(start, pos - start);
                    return new Value(num.Contains(".") ? (object)double.Parse(num, CultureInfo.InvariantCulture) : int.Parse(num, CultureInfo.InvariantCulture));
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int start = pos;
                    while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_' || s[pos] == '.')) pos++;
                    var name = s.Substring(start, pos - start);
                    if (Accept("("))
                    {
                        var args = new List<CriteriaOperator>();
                        if (!Accept(")"))
                        {
                            do args.Add(ParseOr()); while (Accept(","));
                            if (!Accept(")")) throw Error("')' expected");
                        }
                        return new Function(name, args);
                    }
                    return new Property(name);
                }
                throw Error("unexpected '" + c + "'");
            }
        }
    }
}
