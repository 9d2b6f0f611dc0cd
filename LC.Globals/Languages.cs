using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LC.Globals
{
    /// <summary>
    /// The texts of the program in other languages. The program's own texts are German; a
    /// language file gives the text of a text number (DLL number) in its language.
    /// </summary>
    public static class Languages
    {
        /// <summary>
        /// The dictionary that GetText translates with (the first one loaded).
        /// </summary>
        public static LanguageDictionary LanguageDictionary { get; set; }

        /// <summary>
        /// Reads the language file &lt;language&gt;.lng in path: one text a line, "number=text"
        /// (UTF-8; "\n" in a text stands for a line break). Lines without a number are skipped.
        /// </summary>
        /// <exception cref="FileNotFoundException">There is no file for the language.</exception>
        public static Dictionary<int, string> LoadLanguage(string language, string path)
        {
            _ = language ?? throw new ArgumentNullException(nameof(language));
            _ = path ?? throw new ArgumentNullException(nameof(path));
            string fileName = Path.Combine(path.Replace('\\', Path.DirectorySeparatorChar), language.ToUpperInvariant() + ".lng");
            Dictionary<int, string> result = new Dictionary<int, string>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && int.TryParse(line.Substring(0, separator).Trim(), out int number))
                    result[number] = line.Substring(separator + 1).Replace("\\n", Environment.NewLine);
            }
            return result;
        }

        /// <summary>
        /// The text of the number in the language of LanguageDictionary; the German text given
        /// when there is none.
        /// </summary>
        public static string GetText(int dllNumber, string text)
        {
            LanguageDictionary dictionary = LanguageDictionary;
            return dictionary == null ? text : dictionary.Translate(dllNumber, text);
        }
    }

    /// <summary>
    /// The texts of one language, by text number.
    /// </summary>
    public class LanguageDictionary
    {
        /// <summary>
        /// Separates the parts of a translatable text: "number", TAB, "German text", then for
        /// each replacement TAB "KEY" TAB "value". The text holds &lt;KEY&gt; where the value goes.
        /// </summary>
        public const char TranslatableTextSeparator = '\t';

        private readonly Dictionary<int, string> _texts;

        /// <summary>
        /// The language (DEUTSCH, ENGLISCH, ...).
        /// </summary>
        public string Language { get; private set; }

        public LanguageDictionary(string language, Dictionary<int, string> texts)
        {
            _ = texts ?? throw new ArgumentNullException(nameof(texts));
            Language = language;
            _texts = texts;
        }

        /// <summary>
        /// The text of the number in this language; the given text when the language has none.
        /// </summary>
        public string Translate(int dllNumber, string text)
        {
            return _texts.TryGetValue(dllNumber, out string translated) && !string.IsNullOrEmpty(translated) ? translated : text;
        }

        /// <summary>
        /// The texts of this language, by text number.
        /// </summary>
        public Dictionary<int, string> Dictionary
        {
            get { return _texts; }
        }

        /// <summary>
        /// The text of the number in this language (the given text when the language has none),
        /// with each replacement's value in place of its &lt;KEY&gt;.
        /// </summary>
        public string Translate(int dllNumber, string text, params Replacement[] replacements)
        {
            string result = Translate(dllNumber, text) ?? string.Empty;
            foreach (Replacement replacement in replacements ?? new Replacement[0])
                result = result.Replace("<" + replacement.Key + ">", replacement.Value);
            return result;
        }

        /// <summary>
        /// Translates a translatable text (see TranslatableTextSeparator) and puts the values in
        /// place of their keys. Any other text is given back as it is.
        /// </summary>
        public string ConvertTranslatedText(string translatableText)
        {
            if (string.IsNullOrEmpty(translatableText))
                return translatableText;
            string[] parts = translatableText.Split(TranslatableTextSeparator);
            if (parts.Length < 2 || !int.TryParse(parts[0], out int dllNumber))
                return translatableText;
            string result = Translate(dllNumber, parts[1]);
            for (int i = 2; i + 1 < parts.Length; i += 2)
                result = result.Replace("<" + parts[i] + ">", parts[i + 1]);
            return result;
        }
    }

    /// <summary>
    /// The dictionaries loaded so far.
    /// </summary>
    public class LanguageDictionaryCollection : List<LanguageDictionary>
    {
        /// <summary>
        /// The dictionary of the language; null when it is not loaded.
        /// </summary>
        public LanguageDictionary FindDictionary(string language)
        {
            return Find(x => x.Language == language);
        }
    }

    /// <summary>
    /// A value that goes in place of &lt;Key&gt; in a message text.
    /// </summary>
    public class Replacement
    {
        public string Key { get; private set; }
        public string Value { get; private set; }

        public Replacement(string key, object value)
        {
            _ = key ?? throw new ArgumentNullException(nameof(key));
            Key = key;
            Value = value == null ? string.Empty : value.ToString();
        }
    }
}
