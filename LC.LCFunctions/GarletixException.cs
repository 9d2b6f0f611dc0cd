using System;

using LC.Globals;

namespace LC.LCFunctions
{
    /// <summary>
    /// An error of the program's rules, told to the caller in words. With a text number (DLL
    /// number) the text can be given in the caller's language (TranslateableMessage, see
    /// LanguageDictionary.ConvertTranslatedText).
    /// </summary>
    public class GarletixException : Exception
    {
        /// <summary>The number of the text; 0 without.</summary>
        public int DllNr { get; private set; }

        /// <summary>The text, its number and its replacements in the form LanguageDictionary translates; null without number.</summary>
        public string TranslateableMessage { get; private set; }

        public GarletixException(string message) : base(message)
        {
        }

        /// <summary>
        /// The text of the number (in the language of Languages.LanguageDictionary; "Meldung
        /// &lt;number&gt;" when no language file has it).
        /// </summary>
        public GarletixException(int dllNr) : base(Languages.GetText(dllNr, "Meldung " + dllNr))
        {
            DllNr = dllNr;
            TranslateableMessage = dllNr.ToString() + LanguageDictionary.TranslatableTextSeparator + Message;
        }

        /// <summary>
        /// The message's text; with its number and replacements when it has a number.
        /// </summary>
        public GarletixException(Message message) : base(message?.ToString())
        {
            _ = message ?? throw new ArgumentNullException(nameof(message));
            if (message.Code.HasValue)
            {
                DllNr = message.Code.Value;
                TranslateableMessage = message.GetTranslatableMessage();
            }
        }

        /// <summary>
        /// The German text of the number, with &lt;KEY&gt; of each replacement replaced by its value.
        /// </summary>
        public GarletixException(string message, int dllNr, params Replacement[] replacements) : this(LC.Globals.Message.Create(message, dllNr, replacements))
        {
        }
    }
}
