// Stand-in for the maker's EMTranslation library, which cannot be had here. It serves the source
// language only: a key's text is what follows its module prefix.
using System.Globalization;

namespace EMTranslation
{
    public class LM
    {
        public static LM Inst { get; } = new LM();

        /// <summary>
        /// "OperationPanel.暂停" gives "暂停"; a key with no '.' is its own text.
        /// </summary>
        public string GTT(string key)
        {
            int dot = key.IndexOf('.');
            return dot < 0 ? key : key.Substring(dot + 1);
        }

        /// <summary>
        /// The font family that shows the current UI language.
        /// </summary>
        public string GetFontFromLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? "Microsoft YaHei" : "Segoe UI";
        }
    }
}
