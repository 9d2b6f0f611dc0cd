using System;

namespace LC.Globals.StringFunctions
{
    /// <summary>
    /// An error while running a string function (a small formula of the user's settings): the
    /// function's source text and the position and character where it broke.
    /// </summary>
    public class StringFunctionException : Exception
    {
        /// <summary>The source text of the function.</summary>
        public string FunctionSourceText { get; private set; }

        /// <summary>The position in the source text where the error was found.</summary>
        public int Position { get; private set; }

        /// <summary>The character at that position.</summary>
        public string CharAtPosition { get; private set; }

        public StringFunctionException(string message, string functionSourceText, int position) : base(message)
        {
            FunctionSourceText = functionSourceText;
            Position = position;
            CharAtPosition = functionSourceText != null && position >= 0 && position < functionSourceText.Length ? functionSourceText[position].ToString() : string.Empty;
        }
    }
}
