/*
 * Parses a formula string into a tree of nodes and evaluates it on demand. It also defines base
 * classes that fix how many arguments a user function takes. The parse methods form a recursive
 * descent that shares the `expression` text and the `pos` cursor; precedence rises from OR through
 * AND, NOT, comparisons, + and -, *, / and %, unary minus and ^, down to primaries. The tree is
 * cached in `root`. Changing the expression, the concat operator, the function set or adding a
 * variable clears it, so the next `Value` read parses and optimizes again. Built-in functions and
 * operators are static and shared by every parser; user functions are looked up first, so a user
 * function with the same name shadows a built-in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Welriria.MathParser
{
    /// <summary>
    /// 함수를 만들때 2개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오/// 
    /// </summary>
    public  abstract class TwoParameterFunc : IFunction
    {
        /// <summary>
        /// Subclasses implement the calculation here; the number of entries they may read from p is
        /// the count GetNumberOfParams returns, so a two-parameter function reads p[0] and p[1].
        /// </summary>
        public abstract IConvertible Run(IParameter[] p);
        /// <summary>
        /// Fixed at 2 for every subclass; it cannot be overridden because the method is not
        /// virtual.
        /// </summary>
        public int GetNumberOfParams()
        {
            return 2;
        }
    }
    /// <summary>
    /// 함수를 만들때 1개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오
    /// </summary>
    public abstract class OneParameterFunc : IFunction
    {
        /// <summary>
        /// ParsePrimary passes a count of 1 to ParseBracket, so a call of such a function is only
        /// built when it has exactly one argument.
        /// </summary>
        public abstract IConvertible Run(IParameter[] p);
        public int GetNumberOfParams()
        {
            return 1;
        }
    }
    /// <summary>
    /// 함수를 만들때 0개의 파라미터를 받는 함수는 이클래스를 상속해서 만드십시오
    /// </summary>
    public abstract class ZeroParameterFunc : IFunction
    {
        /// <summary>
        /// A zero-parameter function gets no arguments to read from p.
        /// </summary>
        public abstract IConvertible Run(IParameter[] p);
        /// <summary>
        /// A count of 0 makes ParseBracket accept only an empty bracket, as in NAME().
        /// </summary>
        public int GetNumberOfParams()
        {
            return 0;
        }
    }

    /// <summary>
    /// Parses a formula of numbers, double-quoted strings, variables, operators and function
    /// calls, and evaluates it. Names are not case-sensitive.
    /// </summary>
    public class MathParser
    {
        /// <summary>
        /// A function of the parser's own; a pure one always gives the same value for the same
        /// arguments, so a call of it on constants can be folded.
        /// </summary>
        private class BuiltInFunc : IFunction
        {
            public delegate IConvertible Body(IParameter[] p);
            private Body body;
            /// <summary>
            /// -1 gives ParseBracket a range of 1 to int.MaxValue arguments.
            /// </summary>
            private int count;
            /// <summary>
            /// Of the functions registered here, only RND sets this to false, which stops
            /// OptimizeNode from folding a call of it into one constant.
            /// </summary>
            public bool Pure;

            public BuiltInFunc(int count, bool pure, Body body)
            {
                this.count = count;
                this.Pure = pure;
                this.body = body;
            }
            public IConvertible Run(IParameter[] p)
            {
                return this.body(p);
            }
            /// <summary>
            /// -1 takes one argument or more.
            /// </summary>
            public int GetNumberOfParams()
            {
                return this.count;
            }
        }

        /// <summary>
        /// Shared by every parser instance; RND draws from it at each evaluation.
        /// </summary>
        private static readonly Random random = new Random();
        /// <summary>
        /// Filled once by the static constructor; ParsePrimary consults it only after the
        /// instance's `functions` table has no entry for the name.
        /// </summary>
        private static readonly Dictionary<string, IFunction> builtIns = new Dictionary<string, IFunction>(StringComparer.OrdinalIgnoreCase);
        private static readonly Translator translator;

        private Dictionary<string, IFunction> functions = new Dictionary<string, IFunction>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// SetVariable updates an existing Variable object in place, so a parsed tree that already
        /// refers to it sees the new value without a reparse.
        /// </summary>
        private Dictionary<string, Variable> variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        private STR_CONCAT_OP concatOp = STR_CONCAT_OP.PLUS;
        private string expression = "";
        /// <summary>
        /// Null means the next Value read must parse; any setter that changes how the text parses
        /// resets it.
        /// </summary>
        private Node root;
        /// <summary>
        /// Cursor into `expression` shared by all parse methods; each method advances it past what
        /// it consumes, and Parse resets it to 0.
        /// </summary>
        private int pos;

        #region operators
        private static readonly IFunction Plus = new BuiltInFunc(2, true, p => ToDouble(p[0].GetValue()) + ToDouble(p[1].GetValue()));
        /// <summary>
        /// If either side is a string the texts are joined, so 2 + "x" gives "2x" and "3" + 4 gives
        /// "34"; otherwise 2 + 3 gives 5.
        /// </summary>
        private static readonly IFunction PlusOrConcat = new BuiltInFunc(2, true, p =>
        {
            IConvertible a = p[0].GetValue(), b = p[1].GetValue();
            if (a is string || b is string)
                return ToText(a) + ToText(b);
            return ToDouble(a) + ToDouble(b);
        });
        private static readonly IFunction Concat = new BuiltInFunc(2, true, p => p[0].GetValueAsString() + p[1].GetValueAsString());
        private static readonly IFunction Minus = new BuiltInFunc(2, true, p => p[0].GetValueAsDouble() - p[1].GetValueAsDouble());
        private static readonly IFunction Multiply = new BuiltInFunc(2, true, p => p[0].GetValueAsDouble() * p[1].GetValueAsDouble());
        private static readonly IFunction Divide = new BuiltInFunc(2, true, p => p[0].GetValueAsDouble() / p[1].GetValueAsDouble());
        /// <summary>
        /// Both operands are floored first, so 7.9 % 3.2 is 7 % 3 = 1; double % keeps the
        /// dividend's sign, so -7 % 3 is -1.
        /// </summary>
        private static readonly IFunction Modulus = new BuiltInFunc(2, true, p => Math.Floor(p[0].GetValueAsDouble()) % Math.Floor(p[1].GetValueAsDouble()));
        private static readonly IFunction Power = new BuiltInFunc(2, true, p => Math.Pow(p[0].GetValueAsDouble(), p[1].GetValueAsDouble()));
        private static readonly IFunction Negate = new BuiltInFunc(1, true, p => -p[0].GetValueAsDouble());
        private static readonly IFunction Not = new BuiltInFunc(1, true, p => p[0].GetValueAsDouble() == 0);
        private static readonly IFunction And = new BuiltInFunc(2, true, p => p[0].GetValueAsDouble() != 0 && p[1].GetValueAsDouble() != 0);
        private static readonly IFunction Or = new BuiltInFunc(2, true, p => p[0].GetValueAsDouble() != 0 || p[1].GetValueAsDouble() != 0);
        /// <summary>
        /// Keyed by the exact operator text that ParseComparison takes.
        /// </summary>
        private static readonly Dictionary<string, IFunction> comparisons = new Dictionary<string, IFunction>
        {
            { "=", Compare(c => c == 0) }, { "<>", Compare(c => c != 0) },
            { "<", Compare(c => c < 0) }, { "<=", Compare(c => c <= 0) },
            { ">", Compare(c => c > 0) }, { ">=", Compare(c => c >= 0) }
        };

        /// <summary>
        /// Two strings compare as text, anything else as numbers.
        /// </summary>
        private static IFunction Compare(Func<int, bool> test)
        {
            return new BuiltInFunc(2, true, p =>
            {
                IConvertible a = p[0].GetValue(), b = p[1].GetValue();
                if (a is string && b is string)
                    return test(string.CompareOrdinal((string)a, (string)b));
                return test(ToDouble(a).CompareTo(ToDouble(b)));
            });
        }
        #endregion

        static MathParser()
        {
            // Message keys used by Error and by the WrongArgCount report in ParsePrimary.
            Hashtable messages = new Hashtable();
            messages["EmptyExpression"] = "The expression is empty.";
            messages["UnknownName"] = "Unknown function or variable: {0}.";
            messages["WrongArgCount"] = "The function {0} takes {1} argument(s).";
            messages["UnbalancedBracket"] = "Unbalanced bracket: {0}.";
            messages["UnexpectedText"] = "Unexpected text in the expression: {0}.";
            messages["UnterminatedString"] = "A string is not closed: {0}.";
            translator = new Translator(messages);

            AddMath("ABS", Math.Abs);
            AddMath("ACOS", Math.Acos);
            AddMath("ASIN", Math.Asin);
            AddMath("ATAN", Math.Atan);
            AddMath("CEIL", Math.Ceiling);
            AddMath("COS", Math.Cos);
            AddMath("COSH", Math.Cosh);
            // For x = 0, Math.Tan gives 0 and the double division gives positive infinity.
            AddMath("COTAN", x => 1.0 / Math.Tan(x));
            AddMath("EXP", Math.Exp);
            AddMath("FLOOR", Math.Floor);
            // LN is the natural logarithm (Math.Log) and LOG is base 10 (Math.Log10).
            AddMath("LN", Math.Log);
            AddMath("LOG", Math.Log10);
            AddMath("SIGN", x => Math.Sign(x));
            AddMath("SIN", Math.Sin);
            AddMath("SINH", Math.Sinh);
            AddMath("SQR", x => x * x);
            AddMath("SQRT", Math.Sqrt);
            AddMath("TAN", Math.Tan);
            AddMath("TRUNC", Math.Truncate);
            // x is floored and the product runs from 2 up to it, so FACT(4.7) = 2*3*4 = 24. Any x
            // below 2, negatives included, gives 1.
            AddMath("FACT", x =>
            {
                double f = 1;
                for (int i = 2; i <= Math.Floor(x); i++)
                    f *= i;
                return f;
            });
            builtIns["POW"] = Power;
            builtIns["MOD"] = Modulus;
            builtIns["CONCAT"] = Concat;
            // Only the exponent is floored, so INTPOW(2, 3.9) is 2^3 = 8.
            builtIns["INTPOW"] = new BuiltInFunc(2, true, p => Math.Pow(p[0].GetValueAsDouble(), Math.Floor(p[1].GetValueAsDouble())));
            builtIns["LOGN"] = new BuiltInFunc(2, true, p => Math.Log(p[0].GetValueAsDouble(), p[1].GetValueAsDouble()));
            builtIns["MAX"] = new BuiltInFunc(2, true, p => Math.Max(p[0].GetValueAsDouble(), p[1].GetValueAsDouble()));
            builtIns["MIN"] = new BuiltInFunc(2, true, p => Math.Min(p[0].GetValueAsDouble(), p[1].GetValueAsDouble()));
            // The digit count is floored. Math.Round without a MidpointRounding argument rounds
            // halves to even, so ROUND(2.5, 0) gives 2 and ROUND(3.5, 0) gives 4.
            builtIns["ROUND"] = new BuiltInFunc(2, true, p => Math.Round(p[0].GetValueAsDouble(), (int)Math.Floor(p[1].GetValueAsDouble())));
            // Multiplies x, x+1, ... for floor(n) factors, so POCH(3, 2) = 3*4 = 12; when n floors
            // to 0 or below the loop does not run and the result is 1.
            builtIns["POCH"] = new BuiltInFunc(2, true, p =>
            {
                double x = p[0].GetValueAsDouble(), r = 1;
                for (int i = 0; i < Math.Floor(p[1].GetValueAsDouble()); i++)
                    r *= x + i;
                return r;
            });
            // Only the chosen branch's GetValue is called in this body, and its value keeps its
            // type, so IF can yield a string.
            builtIns["IF"] = new BuiltInFunc(3, true, p => p[0].GetValueAsDouble() != 0 ? p[1].GetValue() : p[2].GetValue());
            builtIns["RND"] = new BuiltInFunc(0, false, p => random.NextDouble());
            // Variadic: SUM() is refused with a WrongArgCount message reporting "1+".
            builtIns["SUM"] = new BuiltInFunc(-1, true, p =>
            {
                double s = 0;
                foreach (IParameter x in p)
                    s += x.GetValueAsDouble();
                return s;
            });
            // The index is zero-based and the cast truncates, so CHR("abc", 1.9) gives "b".
            builtIns["CHR"] = new BuiltInFunc(2, true, p => p[0].GetValueAsString()[(int)p[1].GetValueAsDouble()].ToString());
            // Start and length are zero-based and truncated, so SUBSTR("hello", 1, 3) gives "ell".
            builtIns["SUBSTR"] = new BuiltInFunc(3, true, p => p[0].GetValueAsString().Substring((int)p[1].GetValueAsDouble(), (int)p[2].GetValueAsDouble()));
            builtIns["STRLEN"] = new BuiltInFunc(1, true, p => (double)p[0].GetValueAsString().Length);
            builtIns["STR"] = new BuiltInFunc(1, true, p => ToText(p[0].GetValueAsDouble()));
            // Parses with the invariant culture, so the decimal separator is '.' whatever the
            // machine's culture.
            builtIns["VAL"] = new BuiltInFunc(1, true, p => ToDouble(p[0].GetValueAsString()));
            builtIns["TRIM"] = new BuiltInFunc(1, true, p => p[0].GetValueAsString().Trim());
            builtIns["LTRIM"] = new BuiltInFunc(1, true, p => p[0].GetValueAsString().TrimStart());
            builtIns["RTRIM"] = new BuiltInFunc(1, true, p => p[0].GetValueAsString().TrimEnd());
        }

        /// <summary>
        /// Wraps a double-to-double method as a pure one-argument function that reads its argument
        /// as a double.
        /// </summary>
        private static void AddMath(string name, Func<double, double> f)
        {
            builtIns[name] = new BuiltInFunc(1, true, p => f(p[0].GetValueAsDouble()));
        }

        /// <summary>
        /// Strings are parsed as invariant-culture number text; other values go through Convert, so
        /// true becomes 1 and false 0.
        /// </summary>
        internal static double ToDouble(IConvertible v)
        {
            if (v is string)
                return double.Parse((string)v, CultureInfo.InvariantCulture.NumberFormat);
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        private static string ToText(IConvertible v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        #region Public access members

        /// <summary>
        /// The formula; it is parsed when its value is first asked for.
        /// </summary>
        public string Expression
        {
            get { return expression; }
            set
            {
                expression = value;
                // Parse errors in the new text surface from the next Value read, not from this
                // setter.
                root = null;
            }
        }

        /// <summary>
        /// Selects the operator that joins strings: + (PLUS) or &amp; (AMPERSAND).
        /// </summary>
        public STR_CONCAT_OP StringConcatOperator
        {
            get { return concatOp; }
            set
            {
                concatOp = value;
                // The choice is fixed into the tree at parse time, because ParseAdditive picks the
                // Plus, PlusOrConcat or Concat node then.
                root = null;
            }
        }

        /// <summary>
        /// Each read evaluates the cached tree again, so variables with providers and RND give
        /// fresh values while folded constants stay as computed. If parsing throws, root stays null
        /// and the next read tries again.
        /// </summary>
        public IConvertible Value
        {
            get
            {
                if (root == null)
                    root = OptimizeNode(Parse());
                return root.GetValue();
            }
        }

        /// <summary>
        /// A variable with a provider asks it for the value at each evaluation.
        /// </summary>
        public void SetVariable(string name, IConvertible value, VariableDelegate provider)
        {
            Variable v;
            if (variables.TryGetValue(name, out v))
            {
                // The tree keeps working because VariableNode holds this same Variable object.
                v.Value = value;
                v.ValueProvider = provider;
                return;
            }
            variables[name] = new Variable(this, name, value, provider);
            root = null;
        }

        public void AddFunction(string name, IFunction function)
        {
            // Replaces any function already under that name and clears the tree, since parsed call
            // nodes hold the function object they were built with.
            functions[name] = function;
            root = null;
        }

        public void AddFunction(string name, OneParamFunc function)
        {
            // The adapter wraps the delegate as an IFunction; TwoParamFunc below is handled the
            // same way.
            AddFunction(name, new OneParamFuncAdapter(function));
        }

        public void AddFunction(string name, TwoParamFunc function)
        {
            AddFunction(name, new TwoParamFuncAdapter(function));
        }

        #endregion

        /// <summary>
        /// A function call whose arguments are all constants and whose value can't change becomes
        /// a BasicNode holding that value.
        /// </summary>
        internal static Node OptimizeNode(Node node)
        {
            // After the node's own Optimize, only a call of a pure BuiltInFunc whose argument
            // nodes are all BasicNode is evaluated now. For example POW(2, 3) becomes a BasicNode
            // holding 8; user functions are never folded here.
            node.Optimize();
            NParamNode call = node as NParamNode;
            BuiltInFunc f = call == null ? null : call.fPtr as BuiltInFunc;
            if (f == null || !f.Pure)
                return node;
            foreach (Node n in call.nodes)
                if (!(n is BasicNode))
                    return node;
            return new BasicNode(call.GetValue());
        }

        #region parsing

        /// <summary>
        /// The exception carries the formatted message, the offending piece of text and the whole
        /// expression.
        /// </summary>
        private ParserException Error(string key, string part)
        {
            return new ParserException(translator.getMessage(key, part), part, expression);
        }

        private Node Parse()
        {
            pos = 0;
            // A text holding only whitespace counts as empty.
            if (expression == null || expression.Trim().Length == 0)
                throw Error("EmptyExpression", "");
            Node n = ParseOr();
            SkipSpace();
            // Text left after a complete expression is an error. For "1+2)" the rest ")" starts
            // with a closing bracket, so it is reported as UnbalancedBracket.
            if (pos < expression.Length)
            {
                string rest = expression.Substring(pos);
                if (")]}".IndexOf(expression[pos]) >= 0)
                    throw Error("UnbalancedBracket", rest);
                throw Error("UnexpectedText", rest);
            }
            return n;
        }

        private void SkipSpace()
        {
            while (pos < expression.Length && char.IsWhiteSpace(expression[pos]))
                pos++;
        }

        /// <summary>
        /// Takes the operator text if it comes next; a word operator must end there.
        /// </summary>
        private bool Take(string op)
        {
            SkipSpace();
            // The match ignores case. A word operator must not run on into a letter, digit or '_',
            // so "ORDER" is not taken as OR. Spaces are skipped even when nothing is taken.
            if (string.Compare(expression, pos, op, 0, op.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = pos + op.Length;
            if (char.IsLetter(op[0]) && end < expression.Length && (char.IsLetterOrDigit(expression[end]) || expression[end] == '_'))
                return false;
            pos = end;
            return true;
        }

        private static Node Call(IFunction f, params Node[] args)
        {
            return new NParamNode(args, f);
        }

        private Node ParseOr()
        {
            Node n = ParseAnd();
            // Left-associative: a OR b OR c builds Or(Or(a, b), c).
            while (Take("OR"))
                n = Call(Or, n, ParseAnd());
            return n;
        }

        private Node ParseAnd()
        {
            Node n = ParseNot();
            while (Take("AND"))
                n = Call(And, n, ParseNot());
            return n;
        }

        private Node ParseNot()
        {
            // NOT binds looser than comparisons, so NOT a = b is NOT (a = b); it can repeat, as in
            // NOT NOT x.
            if (Take("NOT"))
                return Call(Not, ParseNot());
            return ParseComparison();
        }

        private Node ParseComparison()
        {
            Node n = ParseAdditive();
            while (true)
            {
                string found = null;
                // Two-character operators are tried first so "<=" and "<>" are not read as "<"
                // followed by "=" or ">". Chains go left to right: 1 < 2 < 3 is (1 < 2) < 3, which
                // is 1 < 3 and true.
                foreach (string op in new string[] { "<>", "<=", ">=", "=", "<", ">" })
                    if (Take(op))
                    {
                        found = op;
                        break;
                    }
                if (found == null)
                    return n;
                n = Call(comparisons[found], n, ParseAdditive());
            }
        }

        private Node ParseAdditive()
        {
            Node n = ParseMultiplicative();
            while (true)
            {
                // In PLUS mode + can join strings; in AMPERSAND mode + is numeric only and &
                // joins.
                if (Take("+"))
                    n = Call(concatOp == STR_CONCAT_OP.PLUS ? PlusOrConcat : Plus, n, ParseMultiplicative());
                else if (Take("-"))
                    n = Call(Minus, n, ParseMultiplicative());
                else if (concatOp == STR_CONCAT_OP.AMPERSAND && Take("&"))
                    n = Call(Concat, n, ParseMultiplicative());
                else
                    return n;
            }
        }

        private Node ParseMultiplicative()
        {
            Node n = ParseUnary();
            while (true)
            {
                if (Take("*"))
                    n = Call(Multiply, n, ParseUnary());
                else if (Take("/"))
                    n = Call(Divide, n, ParseUnary());
                else if (Take("%"))
                    n = Call(Modulus, n, ParseUnary());
                else
                    return n;
            }
        }

        private Node ParseUnary()
        {
            // Unary minus sits above ^, so -2^2 is Negate(2^2) = -4.
            if (Take("-"))
                return Call(Negate, ParseUnary());
            return ParsePower();
        }

        /// <summary>
        /// ^ binds to the right: 2^3^2 is 2^9.
        /// </summary>
        private Node ParsePower()
        {
            Node n = ParsePrimary();
            // The exponent is read by ParseUnary, which allows 2^-1 = 0.5 and makes ^
            // right-associative.
            if (Take("^"))
                return Call(Power, n, ParseUnary());
            return n;
        }

        private Node ParsePrimary()
        {
            SkipSpace();
            if (pos >= expression.Length)
                throw Error("UnexpectedText", "");
            char c = expression[pos];
            int start = pos;
            // Any of the three bracket kinds groups an expression. Exactly one element is allowed,
            // so "()" or "(1,2)" here gives null and an UnexpectedText error.
            if ("([{".IndexOf(c) >= 0)
            {
                Node[] inner = ParseBracket(1, 1);
                if (inner == null)
                    throw Error("UnexpectedText", expression.Substring(start, pos - start));
                return inner[0];
            }
            if (c == '"')
            {
                // No escapes: the literal ends at the next double quote, and "" gives an empty
                // string.
                int end = expression.IndexOf('"', pos + 1);
                if (end < 0)
                    throw Error("UnterminatedString", expression.Substring(pos));
                pos = end + 1;
                return new BasicNode(expression.Substring(start + 1, end - start - 1));
            }
            if (char.IsDigit(c) || c == '.')
            {
                // Digits and dots are gathered first, so "1.2.3" is read whole and then fails
                // TryParse with UnexpectedText.
                while (pos < expression.Length && (char.IsDigit(expression[pos]) || expression[pos] == '.'))
                    pos++;
                if (pos < expression.Length && (expression[pos] == 'e' || expression[pos] == 'E'))
                {
                    // An exponent is only taken when digits follow the e and optional sign; for
                    // "2e" pos returns to the mark, 2 is read, and the leftover "e" is reported by
                    // Parse.
                    int mark = pos++;
                    if (pos < expression.Length && (expression[pos] == '+' || expression[pos] == '-'))
                        pos++;
                    if (pos < expression.Length && char.IsDigit(expression[pos]))
                        while (pos < expression.Length && char.IsDigit(expression[pos]))
                            pos++;
                    else
                        pos = mark;
                }
                double number;
                string text = expression.Substring(start, pos - start);
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    throw Error("UnexpectedText", text);
                return new BasicNode(number);
            }
            if (char.IsLetter(c) || c == '_')
            {
                while (pos < expression.Length && (char.IsLetterOrDigit(expression[pos]) || expression[pos] == '_'))
                    pos++;
                string name = expression.Substring(start, pos - start);
                SkipSpace();
                // A name followed, after any spaces, by an opening bracket is a function call;
                // otherwise it must be a registered variable.
                if (pos < expression.Length && "([{".IndexOf(expression[pos]) >= 0)
                {
                    IFunction f;
                    if (!functions.TryGetValue(name, out f) && !builtIns.TryGetValue(name, out f))
                        throw Error("UnknownName", name);
                    int count = f.GetNumberOfParams();
                    // A variadic function (count -1) accepts 1 to int.MaxValue arguments;
                    // otherwise the count must match exactly.
                    Node[] args = ParseBracket(count < 0 ? 1 : count, count < 0 ? int.MaxValue : count);
                    if (args == null)
                        throw new ParserException(translator.getMessage("WrongArgCount", name, count < 0 ? "1+" : count.ToString()), name, expression);
                    return new NParamNode(args, f);
                }
                Variable v;
                if (!variables.TryGetValue(name, out v))
                    throw Error("UnknownName", name);
                return new VariableNode(v);
            }
            // Reached for any other leading character, for example "*2".
            throw Error("UnexpectedText", expression.Substring(pos));
        }

        /// <summary>
        /// Reads a bracketed, comma-separated list; null when the count is out of min..max.
        /// </summary>
        private Node[] ParseBracket(int min, int max)
        {
            int start = pos;
            // Precondition: pos is on an opening bracket. The closing character is chosen by the
            // same index, so "(1]" fails with UnbalancedBracket.
            char close = ")]}"["([{".IndexOf(expression[pos++])];
            List<Node> args = new List<Node>();
            SkipSpace();
            if (pos < expression.Length && expression[pos] == close)
                pos++;
            else
            {
                do
                {
                    // Each argument is parsed from the lowest precedence level, so it can be a
                    // full expression, comparisons and logic included.
                    args.Add(ParseOr());
                } while (Take(","));
                SkipSpace();
                if (pos >= expression.Length || expression[pos] != close)
                    throw Error("UnbalancedBracket", expression.Substring(start));
                pos++;
            }
            // The count is checked only after the whole list and its closing bracket are consumed,
            // so a null result still leaves pos past the bracket.
            if (args.Count < min || args.Count > max)
                return null;
            return args.ToArray();
        }

        #endregion
    }
}
