using System;
using System.Collections.Generic;

namespace LC.Globals
{
    /// <summary>
    /// Weight of a message.
    /// </summary>
    public enum MessageType
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// A message of the program's rules: its German text with &lt;KEY&gt; places, the number the
    /// text has in the language files (null without), and the values for its places.
    /// </summary>
    public class Message
    {
        /// <summary>The number of the text; null without.</summary>
        public int? Code { get; private set; }

        /// <summary>The German text, with &lt;KEY&gt; where a replacement goes.</summary>
        public string DefaultText { get; private set; }

        /// <summary>The values for the places of the text.</summary>
        public List<Replacement> Replacements { get; private set; }

        public MessageType MessageType { get; private set; }

        public Message(int? code, string defaultText, MessageType messageType, IEnumerable<Replacement> replacements)
        {
            Code = code;
            DefaultText = defaultText;
            MessageType = messageType;
            Replacements = replacements == null ? new List<Replacement>() : new List<Replacement>(replacements);
        }

        /// <summary>
        /// An error message with its text number and replacements.
        /// </summary>
        public static Message Create(string defaultText, int code, params Replacement[] replacements)
        {
            return new Message(code, defaultText, MessageType.Error, replacements);
        }

        /// <summary>
        /// The message in the translatable form (see LanguageDictionary.TranslatableTextSeparator):
        /// number, German text and each key with its value.
        /// </summary>
        public string GetTranslatableMessage()
        {
            var parts = new List<string> { Code.HasValue ? Code.Value.ToString() : string.Empty, DefaultText ?? string.Empty };
            foreach (var replacement in Replacements)
            {
                parts.Add(replacement.Key);
                parts.Add(replacement.Value);
            }
            return string.Join(LanguageDictionary.TranslatableTextSeparator.ToString(), parts);
        }

        /// <summary>
        /// The message a translatable text holds ("dllnr:" number before the text is accepted as
        /// well); a text without number becomes a message without code.
        /// </summary>
        public static Message FromTranslatableText(string translatableText)
        {
            _ = translatableText ?? throw new ArgumentNullException(nameof(translatableText));
            string[] parts = translatableText.Split(LanguageDictionary.TranslatableTextSeparator);
            string number = parts[0].StartsWith("dllnr:", StringComparison.OrdinalIgnoreCase) ? parts[0].Substring(6) : parts[0];
            if (parts.Length < 2 || !int.TryParse(number.Trim(), out int code))
            {
                return new Message(null, translatableText, MessageType.Error, null);
            }
            var replacements = new List<Replacement>();
            for (int i = 2; i + 1 < parts.Length; i += 2)
            {
                replacements.Add(new Replacement(parts[i], parts[i + 1]));
            }
            return new Message(code, parts[1], MessageType.Error, replacements);
        }

        /// <summary>
        /// The German text with the values in their places.
        /// </summary>
        public override string ToString()
        {
            string text = DefaultText ?? string.Empty;
            foreach (var replacement in Replacements)
            {
                text = text.Replace("<" + replacement.Key + ">", replacement.Value);
            }
            return text;
        }
    }
}
