/*
 * Exercises the expression parser: a parser takes Expression text, and reading Value evaluates it
 * against variables set by SetVariable and functions added by AddFunction. Eval builds a fresh
 * parser with a chosen string concatenation operator for one-off checks. The tests pin down
 * built-in functions, precedence, how + and & join strings, when variable providers are called,
 * constant folding and the details that parse errors carry.
 */
using System;
using System.Collections.Generic;
using Welriria.MathParser;
using Xunit;

namespace Tests
{
    public class MathParserTests
    {
        /// <summary>
        /// Doubles its single argument; RegisteredFunctions adds it under the name twice.
        /// </summary>
        private class Twice : OneParameterFunc
        {
            public override IConvertible Run(IParameter[] p)
            {
                return 2 * p[0].GetValueAsDouble();
            }
        }

        /// <summary>
        /// Defaults to PLUS, so + joins strings unless a test passes AMPERSAND.
        /// </summary>
        private static IConvertible Eval(string expression, STR_CONCAT_OP op = STR_CONCAT_OP.PLUS)
        {
            MathParser parser = new MathParser();
            parser.StringConcatOperator = op;
            parser.Expression = expression;
            return parser.Value;
        }

        [Fact]
        public void FormulaWithVariablesFunctionsAndStrings()
        {
            MathParser parser = new MathParser();
            // x is set in lower case and read as X, with function names in upper case, so names
            // match without regard to case; the third argument is the provider, null for a fixed
            // value.
            parser.SetVariable("x", 3.0, null);
            parser.Expression = "sqr(X) + STRLEN(\"abcd\") * MAX(1, 2) - ROUND(5.45, 1)";
            // sqr(3) is 9, STRLEN gives 4 times MAX 2 for 8, and ROUND(5.45, 1) gives 5.4,
            // compared to 12 decimals.
            Assert.Equal(9 + 8 - 5.4, parser.Value.ToDouble(null), 12);
            // STR(3) gives 3 and SUBSTR from index 1 with length 2 gives ab; CHR at index 2 gives
            // z, so indexes start at zero.
            parser.Expression = "CONCAT(\"x=\", STR(x)) + SUBSTR(\" ab \", 1, 2) + CHR(\"xyz\", 2)";
            Assert.Equal("x=3abz", parser.Value);
            parser.Expression = "SUM(1, 2, 3) + FACT(4.7) + POCH(2, 3) + MOD(7.9, 3.2) + VAL(\"1.5\") + INTPOW(2, 3.9) + TRUNC(-5.5)";
            // FACT(4.7) is 24, so the argument is cut to 4, and POCH(2, 3) is 2*3*4 = 24. MOD(7.9,
            // 3.2) counts as 7 mod 3 = 1 and INTPOW(2, 3.9) as 8, so these drop fractions too;
            // TRUNC(-5.5) is -5.
            Assert.Equal(6 + 24 + 24 + 1 + 1.5 + 8 - 5, parser.Value.ToDouble(null), 12);
            // The untaken 1 / 0 branch must not make IF fail. LOGN(8, 2) is 3, LOG(100) is 2,
            // SIGN(-4) is -1 and FLOOR(-1.5) is -2.
            parser.Expression = "IF(x > 2, LOGN(8, 2), 1 / 0) + LOG(100) + LN(EXP(1)) + SIGN(-4) + FLOOR(-1.5) + CEIL(1.2)";
            Assert.Equal(3 + 2 + 1 - 1 - 2 + 2, parser.Value.ToDouble(null), 12);
            // TRIM strips both ends, LTRIM only the left and RTRIM only the right, giving a, then
            // b and a space, then a space and c.
            parser.Expression = "TRIM(\" a \") + LTRIM(\" b \") + RTRIM(\" c \")";
            Assert.Equal("ab  c", parser.Value);
            // RND takes no arguments; its result is only checked to lie between 0 and 1.
            parser.Expression = "RND()";
            Assert.InRange(parser.Value.ToDouble(null), 0, 1);
        }

        [Fact]
        public void PrecedenceAndAssociativity()
        {
            // Power is right-associative, 2^(3^2) = 512, and binds tighter than unary minus,
            // -(2^2) = -4; minus is left-associative, (10-4)-5 = 1.
            Assert.Equal(512.0, Eval("2^3^2"));
            Assert.Equal(-4.0, Eval("-2^2"));
            Assert.Equal(7.0, Eval("1+2*3"));
            Assert.Equal(1.0, Eval("10-4-5"));
            // Square and curly brackets group like round ones, 1+2*2 = 5 and 5 % 3 = 2, while % on
            // 7.9 and 3.2 drops fractions, 7 % 3 = 1.
            Assert.Equal(2.0, Eval("[1 + {2 * (3 - 1)}] % 3"));
            Assert.Equal(1.0, Eval("7.9 % 3.2"));
            // A minus straight after ^ is read as the sign of the exponent.
            Assert.Equal(0.5, Eval("2^-1"));
            Assert.Equal(2500.0, Eval("2.5e3"));
        }

        [Fact]
        public void ComparisonsAndLogic()
        {
            // Comparisons and logic give booleans, not numbers. AND, OR and NOT match in either
            // case, <> means not equal, and strings compare in order.
            Assert.Equal(true, Eval("1 < 2 AND NOT (2 = 3)"));
            Assert.Equal(false, Eval("1 >= 2 OR 1 <> 1"));
            Assert.Equal(true, Eval("2 <= 2 and 3 > 2 and \"b\" > \"a\""));
            Assert.Equal(1.0, Eval("IF(\"abc\" = \"abc\", 1, 0)"));
        }

        [Fact]
        public void StringConcatenationOperator()
        {
            // Under PLUS, + joins when either side is a string, turning 1 into text, and adds two
            // numbers.
            Assert.Equal("ab", Eval("\"a\" + \"b\""));
            Assert.Equal("a1", Eval("\"a\" + 1"));
            Assert.Equal(3.0, Eval("1 + 2"));
            // Under AMPERSAND, & joins and + adds even two strings by reading them as numbers;
            // under PLUS, & is no operator, so parsing fails.
            Assert.Equal("a1", Eval("\"a\" & 1", STR_CONCAT_OP.AMPERSAND));
            Assert.Equal(3.0, Eval("\"1\" + \"2\"", STR_CONCAT_OP.AMPERSAND));
            Assert.Throws<ParserException>(() => Eval("\"a\" & 1"));
        }

        [Fact]
        public void ProviderIsAskedAtEachEvaluation()
        {
            int calls = 0;
            MathParser parser = new MathParser();
            // A null value with a provider makes every read of Value call the provider. The first
            // read gets n=1, 10+6 = 16, and the second n=2, 26; a fixed 5 then replaces the
            // provider, 50+6 = 56.
            parser.SetVariable("n", null, (p, name) => (double)++calls);
            parser.Expression = "n * 10 + 2 * 3";
            Assert.Equal(16.0, parser.Value);
            Assert.Equal(26.0, parser.Value);
            parser.SetVariable("n", 5.0, null);
            Assert.Equal(56.0, parser.Value);
        }

        [Fact]
        public void RegisteredFunctions()
        {
            MathParser parser = new MathParser();
            // Functions can be added as a class or as one- or two-parameter delegates, cast to
            // pick the overload, and their names match in any case. half(8) is 4, twice that is 8
            // and hyp(3, 4) is 5, so the total is 13.
            parser.AddFunction("twice", new Twice());
            parser.AddFunction("half", (OneParamFunc)(x => x.GetValueAsDouble() / 2));
            parser.AddFunction("hyp", (TwoParamFunc)((a, b) => Math.Sqrt(a.GetValueAsDouble() * a.GetValueAsDouble() + b.GetValueAsDouble() * b.GetValueAsDouble())));
            parser.Expression = "TWICE(half(8)) + Hyp(3, 4)";
            Assert.Equal(13.0, parser.Value);
        }

        [Fact]
        public void OptimizeFoldsConstantsOnly()
        {
            MathParser parser = new MathParser();
            parser.SetVariable("x", 1.0, null);
            parser.Expression = "x";
            object variable = parser.Value;
            // Assert.Same checks by reference that OptimizeNode returns this very node rather than
            // a folded constant.
            NParamNode call = new NParamNode(new Node[] { new BasicNode(2.0), new BasicNode(3.0) }, new TwoParamFuncAdapter((a, b) => a.GetValueAsDouble() * b.GetValueAsDouble()));
            // A function of the caller's own is kept: its value may change.
            Assert.Same(call, MathParser.OptimizeNode(call));

            // The variable x keeps the expression live: after x changes from 1 to 2 the value
            // follows, 7 then 8, without setting Expression again.
            parser.Expression = "SQRT(4) * 3 + x";
            Assert.Equal(7.0, parser.Value);
            parser.SetVariable("x", 2.0, null);
            Assert.Equal(8.0, parser.Value);
        }

        [Fact]
        public void ErrorsNameTheInvalidPart()
        {
            // GetInvalidPortionOfExpression names the unknown function and GetSubExpression gives
            // the text being parsed.
            ParserException e = Assert.Throws<ParserException>(() => Eval("1 + foo(2)"));
            Assert.Equal("foo", e.GetInvalidPortionOfExpression());
            Assert.Equal("1 + foo(2)", e.GetSubExpression());
            string unknown = e.Message;
            // Unknown function and unknown variable messages differ only by the name shown.
            Assert.Equal(unknown.Replace("foo", "y"), Assert.Throws<ParserException>(() => Eval("y * 2")).Message);

            // A wrong argument count names the function.
            e = Assert.Throws<ParserException>(() => Eval("SIN(1, 2)"));
            Assert.Equal("SIN", e.GetInvalidPortionOfExpression());
            string count = e.Message;

            e = Assert.Throws<ParserException>(() => Eval("(1 + 2"));
            string bracket = e.Message;
            // An unclosed ( and a stray ] give one message that differs only by the part shown:
            // the rest of the text from the ( in the first case and the ] in the second. A (
            // closed by ] also fails.
            Assert.Equal(bracket.Replace("(1 + 2", "]"), Assert.Throws<ParserException>(() => Eval("1 + 2]")).Message);
            Assert.Throws<ParserException>(() => Eval("(1 + 2]"));

            // Each error has a message of its own.
            Assert.Equal(3, new HashSet<string> { unknown.Replace("foo", ""), count.Replace("SIN", ""), bracket.Replace("(1 + 2", "") }.Count);
            // An unclosed string, empty text and a dangling operator each make Eval throw.
            Assert.Throws<ParserException>(() => Eval("\"open"));
            Assert.Throws<ParserException>(() => Eval(""));
            Assert.Throws<ParserException>(() => Eval("1 +"));
        }
    }
}
