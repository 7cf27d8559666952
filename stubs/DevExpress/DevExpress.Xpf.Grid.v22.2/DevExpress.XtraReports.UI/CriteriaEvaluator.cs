// Stand-in's own helper (no DevExpress type): evaluates the common part of the expression language of
// report bindings and filters: members ([Name], Vessel.Name), parameters (?Name), text, numbers,
// True/False/Null, + - * / %, comparisons, And/Or/Not and the functions Iif, IsNull, IsNullOrEmpty,
// Concat, FormatString, ToStr, Trim, Upper, Lower, Len, Abs and Round. An expression beyond that
// part is not evaluated (TryEvaluate answers false) and the binding leaves its property as it was.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DevExpress.XtraReports.UI
{
    internal sealed class CriteriaEvaluator
    {
        private readonly string text;
        private readonly Func<string, object> member;
        private readonly Func<string, object> parameter;
        private int position;

        private CriteriaEvaluator(string text, Func<string, object> member, Func<string, object> parameter)
        {
            this.text = text;
            this.member = member;
            this.parameter = parameter;
        }

        public static bool TryEvaluate(string expression, Func<string, object> member, Func<string, object> parameter, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(expression))
                return false;
            try
            {
                var evaluator = new CriteriaEvaluator(expression, member, parameter);
                value = evaluator.Or();
                evaluator.SkipSpace();
                return evaluator.position == expression.Length;
            }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
            catch (DivideByZeroException) { return false; }
        }

        private object Or()
        {
            object left = And();
            while (Word("or") || Symbol("||"))
            {
                object right = And();
                left = AsBool(left) || AsBool(right);
            }
            return left;
        }

        private object And()
        {
            object left = Not();
            while (Word("and") || Symbol("&&"))
            {
                object right = Not();
                left = AsBool(left) && AsBool(right);
            }
            return left;
        }

        private object Not() => Word("not") || (Peek("!") && !Peek("!=") && Symbol("!")) ? !AsBool(Not()) : Comparison();

        private object Comparison()
        {
            object left = Sum();
            if (Word("is"))
            {
                bool negate = Word("not");
                if (!Word("null")) throw new FormatException();
                return (left == null) != negate;
            }
            foreach (string op in new[] { "==", "!=", "<>", "<=", ">=", "=", "<", ">" })
            {
                if (!Symbol(op))
                    continue;
                object right = Sum();
                switch (op)
                {
                    case "==":
                    case "=": return AreEqual(left, right);
                    case "!=":
                    case "<>": return !AreEqual(left, right);
                }
                if (left == null || right == null) return false;
                int order = Compare(left, right);
                return op == "<" ? order < 0 : op == ">" ? order > 0 : op == "<=" ? order <= 0 : order >= 0;
            }
            return left;
        }

        private object Sum()
        {
            object left = Product();
            while (true)
            {
                if (Symbol("+"))
                {
                    object right = Product();
                    left = left is string || right is string ? Convert.ToString(left, CultureInfo.CurrentCulture) + Convert.ToString(right, CultureInfo.CurrentCulture)
                        : left == null || right == null ? null : (object)(AsNumber(left) + AsNumber(right));
                }
                else if (Symbol("-"))
                {
                    object right = Product();
                    left = left == null || right == null ? null : (object)(AsNumber(left) - AsNumber(right));
                }
                else
                    return left;
            }
        }

        private object Product()
        {
            object left = Unary();
            while (true)
            {
                string op = Symbol("*") ? "*" : Symbol("/") ? "/" : Symbol("%") ? "%" : null;
                if (op == null)
                    return left;
                object right = Unary();
                if (left == null || right == null) { left = null; continue; }
                decimal a = AsNumber(left), b = AsNumber(right);
                left = op == "*" ? a * b : op == "/" ? a / b : a % b;
            }
        }

        private object Unary()
        {
            if (Symbol("-"))
            {
                object value = Unary();
                return value == null ? null : (object)(-AsNumber(value));
            }
            if (Symbol("+"))
                return Unary();
            return Primary();
        }

        private object Primary()
        {
            SkipSpace();
            if (position >= text.Length) throw new FormatException();
            char c = text[position];
            if (c == '(')
            {
                position++;
                object value = Or();
                Expect(")");
                return value;
            }
            if (c == '\'')
                return ReadString();
            if (char.IsDigit(c) || (c == '.' && position + 1 < text.Length && char.IsDigit(text[position + 1])))
                return ReadNumber();
            if (c == '?')
            {
                position++;
                return parameter(ReadIdentifier());
            }
            if (c == '[' || char.IsLetter(c) || c == '_')
            {
                if (c != '[')
                {
                    int start = position;
                    string name = ReadIdentifier();
                    if (Peek("("))
                        return Call(name);
                    switch (name.ToLowerInvariant())
                    {
                        case "true": return true;
                        case "false": return false;
                        case "null": return null;
                    }
                    position = start;
                }
                return member(ReadPath());
            }
            throw new FormatException();
        }

        private object Call(string name)
        {
            Expect("(");
            var args = new List<object>();
            if (!Symbol(")"))
            {
                do args.Add(Or()); while (Symbol(","));
                Expect(")");
            }
            string Text(int i) => Convert.ToString(args[i], CultureInfo.CurrentCulture) ?? string.Empty;
            switch (name.ToLowerInvariant())
            {
                case "iif":
                    for (int i = 0; i + 1 < args.Count; i += 2)
                        if (AsBool(args[i])) return args[i + 1];
                    return args.Count % 2 == 1 ? args[args.Count - 1] : null;
                case "isnull": return args.Count == 1 ? args[0] == null : args[0] ?? args[1];
                case "isnullorempty": return args[0] == null || Text(0).Length == 0;
                case "concat": return string.Concat(args.Select(a => Convert.ToString(a, CultureInfo.CurrentCulture)));
                case "formatstring": return string.Format(CultureInfo.CurrentCulture, Text(0), args.Skip(1).ToArray());
                case "tostr": return Text(0);
                case "trim": return Text(0).Trim();
                case "upper": return Text(0).ToUpper(CultureInfo.CurrentCulture);
                case "lower": return Text(0).ToLower(CultureInfo.CurrentCulture);
                case "len": return Text(0).Length;
                case "abs": return args[0] == null ? null : (object)Math.Abs(AsNumber(args[0]));
                case "round": return args[0] == null ? null : (object)Math.Round(AsNumber(args[0]), args.Count > 1 ? (int)AsNumber(args[1]) : 0, MidpointRounding.AwayFromZero);
            }
            throw new FormatException();
        }

        private string ReadPath()
        {
            var parts = new List<string>();
            do
            {
                SkipSpace();
                if (position < text.Length && text[position] == '[')
                {
                    int end = text.IndexOf(']', position);
                    if (end < 0) throw new FormatException();
                    parts.Add(text.Substring(position + 1, end - position - 1));
                    position = end + 1;
                }
                else
                    parts.Add(ReadIdentifier());
            }
            while (position < text.Length && text[position] == '.' && ++position > 0);
            return string.Join(".", parts);
        }

        private string ReadIdentifier()
        {
            SkipSpace();
            int start = position;
            while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
                position++;
            if (position == start) throw new FormatException();
            return text.Substring(start, position - start);
        }

        private string ReadString()
        {
            var builder = new System.Text.StringBuilder();
            position++;
            while (true)
            {
                if (position >= text.Length) throw new FormatException();
                char c = text[position++];
                if (c == '\'')
                {
                    if (position < text.Length && text[position] == '\'') { builder.Append('\''); position++; continue; }
                    return builder.ToString();
                }
                builder.Append(c);
            }
        }

        /// <summary>
        /// This gives every literal as a decimal, or as a double when a decimal cannot hold it, and
        /// skips one trailing letter without using it. DevExpress criteria instead read a whole
        /// number such as 1 as an Int32 and let a suffix such as m or f choose the type.
        /// </summary>
        private object ReadNumber()
        {
            int start = position;
            while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'
                || ((text[position] == 'E' || text[position] == 'e') && position + 1 < text.Length)
                || ((text[position] == '+' || text[position] == '-') && (text[position - 1] == 'E' || text[position - 1] == 'e'))))
                position++;
            string number = text.Substring(start, position - start);
            if (position < text.Length && char.IsLetter(text[position]))
                position++;
            return decimal.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value)
                ? value : (object)double.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private void SkipSpace()
        {
            while (position < text.Length && char.IsWhiteSpace(text[position]))
                position++;
        }

        private bool Peek(string symbol)
        {
            SkipSpace();
            return string.CompareOrdinal(text, position, symbol, 0, symbol.Length) == 0;
        }

        private bool Symbol(string symbol)
        {
            if (!Peek(symbol)) return false;
            position += symbol.Length;
            return true;
        }

        private bool Word(string word)
        {
            SkipSpace();
            int end = position + word.Length;
            if (end > text.Length || string.Compare(text, position, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0
                || (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_')))
                return false;
            position = end;
            return true;
        }

        private void Expect(string symbol)
        {
            if (!Symbol(symbol)) throw new FormatException();
        }

        private static bool IsNumber(object value) => value is IConvertible && !(value is string) && !(value is bool) && !(value is DateTime) && !(value is char) && !(value is Enum);

        private static decimal AsNumber(object value) => value is double d ? (decimal)d : Convert.ToDecimal(value, CultureInfo.CurrentCulture);

        private static bool AsBool(object value) => value is bool b ? b : value is string s ? bool.Parse(s) : value != null && Convert.ToBoolean(value, CultureInfo.CurrentCulture);

        private static bool AreEqual(object left, object right)
        {
            if (left == null || right == null) return left == null && right == null;
            if (IsNumber(left) && IsNumber(right)) return AsNumber(left) == AsNumber(right);
            if (left is Enum || right is Enum) return string.Equals(left.ToString(), right.ToString(), StringComparison.Ordinal) || (IsNumber(left) || IsNumber(right)) && Convert.ToInt64(left) == Convert.ToInt64(right);
            return Equals(left, right) || string.Equals(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.Ordinal) && (left is string || right is string);
        }

        private static int Compare(object left, object right)
        {
            if (IsNumber(left) && IsNumber(right)) return AsNumber(left).CompareTo(AsNumber(right));
            if (left is IComparable comparable && left.GetType() == right.GetType()) return comparable.CompareTo(right);
            return string.Compare(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.Ordinal);
        }
    }
}
