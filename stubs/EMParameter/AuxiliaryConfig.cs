// Stand-in for the maker's EMParameter library, which cannot be had here. The host program fills
// these settings; each stays false until it does.
namespace EMParameter
{
    public class AuxiliaryConfig
    {
        public static AuxiliaryConfig auxiliaryParaConfig = new AuxiliaryConfig();

        public AuxiliaryParameter auxiliaryParameter = new AuxiliaryParameter();
    }

    public class AuxiliaryParameter
    {
        /// <summary>
        /// Dark colour scheme for every control.
        /// </summary>
        public bool bDarkStyle;

        /// <summary>
        /// The focus is set by hand, so the jog pad hides its focus button.
        /// </summary>
        public bool IsManualFocus;
    }
}
