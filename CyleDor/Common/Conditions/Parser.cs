/*
 * Turns a stored condition text into a ConditionGroup tree in two passes. First, a regular
 * expression cuts the whole text into tokens. Then a recursive descent over the token list builds
 * OR groups of AND groups. ParseOr and ParseAnd call each other for parentheses and share one
 * index passed by reference, which each step moves past the tokens it consumes. Next advances that
 * index and throws FormatException when the list runs out.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CyleDor.Common.Conditions
{
    /// <summary>
    /// Reads a condition as it is stored in the database (for example the column BEDINGUNG of
    /// SCHLUSSRABATT): comparisons <c>FIELD operator value</c> (operators = &lt;&gt; != &gt; &gt;=
    /// &lt; &lt;= LIKE CONTAINS; values as number, word or in single quotes), combined by AND and
    /// OR (AND binds first) and grouped by parentheses.
    /// </summary>
    public static class Parser
    {
        /// <summary>
        /// Each match skips leading whitespace and captures one token in group 1. A token is a
        /// quoted string, where a doubled quote stays inside it; a two-character operator, tried
        /// before its one-character prefix so that '&gt;=' is not split into '&gt;' and '='; a
        /// single operator or parenthesis; or a run of other characters, such as a field, a word
        /// operator or an unquoted value. A lone '!' or an unclosed quote matches none of these.
        /// </summary>
        private static readonly Regex _Token = new Regex(@"\s*('(?:[^']|'')*'|<>|!=|>=|<=|[=<>()]|[^\s=<>!()']+)", RegexOptions.Compiled);

        /// <summary>
        /// The condition group of the text.
        /// </summary>
        /// <exception cref="FormatException">The text is no valid condition.</exception>
        public static ConditionGroup Parse(string condition)
        {
            _ = condition ?? throw new ArgumentNullException(nameof(condition));
            List<string> tokens = new List<string>();
            int position = 0;
            // Only contiguous matches become tokens. A match that starts later than the previous
            // one ended means characters were skipped. For example, in 'A = !B' the loop stops at
            // position 3 and the check below throws.
            for (Match match = _Token.Match(condition); match.Success && match.Index == position; match = match.NextMatch())
            {
                tokens.Add(match.Groups[1].Value);
                position = match.Index + match.Length;
            }
            // What is left after the last contiguous token must be blank. Trailing whitespace
            // alone passes because Trim removes it.
            if (condition.Substring(position).Trim().Length > 0)
            {
                throw new FormatException("Invalid condition at position " + position + ": " + condition);
            }
            // An empty or blank text yields no tokens, so the first Next throws 'Incomplete
            // condition.'
            int index = 0;
            ConditionGroup result = ParseOr(tokens, ref index);
            // ParseOr stops at the first token it cannot continue with, so leftovers mean an
            // error. For 'A = 1 )', the index is left at 3, pointing to ')', and the exception
            // names it.
            if (index != tokens.Count)
            {
                throw new FormatException("Unexpected '" + tokens[index] + "' in condition: " + condition);
            }
            return result;
        }

        private static ConditionGroup ParseOr(List<string> tokens, ref int index)
        {
            ConditionGroup group = new ConditionGroup() { Operator = ConditionGroupOperatorType.Or };
            group.Groups.Add(ParseAnd(tokens, ref index));
            while (index < tokens.Count && tokens[index].Equals("OR", StringComparison.OrdinalIgnoreCase))
            {
                index++;
                group.Groups.Add(ParseAnd(tokens, ref index));
            }
            // A single AND group is returned as it is rather than wrapped in a one-member OR
            // group. 'A = 1' therefore yields an AND group with one condition, never a bare
            // Condition.
            return group.Groups.Count == 1 ? group.Groups[0] : group;
        }

        private static ConditionGroup ParseAnd(List<string> tokens, ref int index)
        {
            ConditionGroup group = new ConditionGroup() { Operator = ConditionGroupOperatorType.And };
            // The loop goes on after an AND keyword. The '++index > 0' in the loop condition only
            // steps past that keyword; it is always true because the index never goes below 0.
            do
            {
                if (Next(tokens, ref index) == "(")
                {
                    // A parenthesised part becomes a nested group. '(A = 1 OR B = 2) AND C = 3'
                    // gives an AND group holding the OR group in Groups and C = 3 in Conditions.
                    group.Groups.Add(ParseOr(tokens, ref index));
                    if (Next(tokens, ref index) != ")")
                    {
                        throw new FormatException("Missing ')' in condition.");
                    }
                }
                else
                {
                    // Next has already moved past the field token, so the field is read back at
                    // index - 1.
                    Condition condition = new Condition() { Field = tokens[index - 1] };
                    condition.Operator = ToOperator(Next(tokens, ref index));
                    string value = Next(tokens, ref index);
                    // Quoted values lose their outer quotes and have doubled quotes undone, so
                    // 'it''s' becomes it's. Unquoted values are kept as written.
                    condition.Value = value.StartsWith("'") ? value.Substring(1, value.Length - 2).Replace("''", "'") : value;
                    group.Conditions.Add(condition);
                }
            }
            while (index < tokens.Count && tokens[index].Equals("AND", StringComparison.OrdinalIgnoreCase) && ++index > 0);
            return group;
        }

        private static string Next(List<string> tokens, ref int index)
        {
            if (index >= tokens.Count)
            {
                throw new FormatException("Incomplete condition.");
            }
            return tokens[index++];
        }

        private static ConditionOperatorType ToOperator(string token)
        {
            // Upper-casing the token lets 'like' and 'Contains' match the word cases. '<>' and
            // '!=' both map to NotEqual.
            switch (token.ToUpperInvariant())
            {
                case "=": return ConditionOperatorType.Equal;
                case "<>":
                case "!=": return ConditionOperatorType.NotEqual;
                case ">": return ConditionOperatorType.Greater;
                case ">=": return ConditionOperatorType.GreaterEqual;
                case "<": return ConditionOperatorType.Less;
                case "<=": return ConditionOperatorType.LessEqual;
                case "LIKE": return ConditionOperatorType.Like;
                case "CONTAINS": return ConditionOperatorType.Contains;
                default: throw new FormatException("Unknown operator '" + token + "' in condition.");
            }
        }
    }
}
