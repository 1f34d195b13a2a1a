/*
 * Evaluates arithmetic text by recursive descent. ParseSum handles + and -, ParseProduct handles *
 * and /, and ParseFactor handles unary signs, parentheses, numbers and alias names, all sharing
 * one position index passed by ref. Lower levels bind tighter, so 2+3*4 gives 14, and operators at
 * one level fold left to right, so 8-2-1 gives 5. SkipSpaces moves past whitespace and reports
 * whether any text remains.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ObmeNia
{
    public static class LANRERIAApplicationMethod
    {
        /// <summary>
        /// Value of a billing setup's Calculation text: numbers and alias names joined by + - * / and parentheses.
        /// An alias that is not in the dictionary counts as 0.
        /// </summary>
        public static double StringEvaluation(string calculation, Dictionary<string, double> aliases)
        {
            if (string.IsNullOrWhiteSpace(calculation))
                return 0;
            int pos = 0;
            double value = ParseSum(calculation, ref pos, aliases);
            SkipSpaces(calculation, ref pos);
            // Anything left after a complete sum, such as the extra ) in 1+2), is rejected rather
            // than ignored.
            if (pos < calculation.Length)
                throw new FormatException("Unexpected '" + calculation[pos] + "' in " + calculation);
            return value;
        }

        private static double ParseSum(string text, ref int pos, Dictionary<string, double> aliases)
        {
            double value = ParseProduct(text, ref pos, aliases);
            while (SkipSpaces(text, ref pos) && (text[pos] == '+' || text[pos] == '-'))
            {
                char op = text[pos++];
                double right = ParseProduct(text, ref pos, aliases);
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private static double ParseProduct(string text, ref int pos, Dictionary<string, double> aliases)
        {
            double value = ParseFactor(text, ref pos, aliases);
            while (SkipSpaces(text, ref pos) && (text[pos] == '*' || text[pos] == '/'))
            {
                char op = text[pos++];
                double right = ParseFactor(text, ref pos, aliases);
                // Division follows double rules, so dividing by zero yields infinity or NaN
                // instead of throwing.
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private static double ParseFactor(string text, ref int pos, Dictionary<string, double> aliases)
        {
            if (!SkipSpaces(text, ref pos))
                throw new FormatException("Missing operand in " + text);
            char c = text[pos];
            if (c == '-' || c == '+')
            {
                pos++;
                // Recursion allows stacked signs, so --5 gives 5 and -(2+3) gives -5.
                double operand = ParseFactor(text, ref pos, aliases);
                return c == '-' ? -operand : operand;
            }
            if (c == '(')
            {
                pos++;
                double value = ParseSum(text, ref pos, aliases);
                if (!SkipSpaces(text, ref pos) || text[pos] != ')')
                    throw new FormatException("Missing ) in " + text);
                pos++;
                return value;
            }
            int start = pos;
            if (char.IsDigit(c) || c == '.')
            {
                // Digits and dots are collected together, so 1.2.3 reaches double.Parse and throws
                // FormatException.
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                return double.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            // Names may contain letters, digits and underscores but cannot start with a digit,
            // because the number branch takes it first. In 2abc the number 2 ends at a, and
            // StringEvaluation then fails with Unexpected 'a'.
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
                pos++;
            if (pos == start)
                throw new FormatException("Unexpected '" + c + "' in " + text);
            double aliasValue;
            // With a null dictionary every alias counts as 0.
            return aliases != null && aliases.TryGetValue(text.Substring(start, pos - start), out aliasValue) ? aliasValue : 0;
        }

        private static bool SkipSpaces(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
            return pos < text.Length;
        }
    }
}
