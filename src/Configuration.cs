/*
 * Holds the program's user settings as plain read/write properties, each backed by a private field
 * whose initializer supplies the default. The section handlers in this document read and write an
 * instance through XmlSerializer, so every setting to be saved must remain a public property with
 * both get and set. No setter checks its value: zero, negative numbers or a null ShortcutKey are
 * stored unchanged.
 */
using System.Windows.Forms;

namespace Shabdik
{
    public class Configuration
    {
        // Settings for activation hotkeys
        private bool _enableActivationHotKey1 = true;
        /// <summary>
        /// The default activation key is F11 with no modifiers. ShortcutKey accepts it because F1
        /// through F12 are valid without Ctrl or Alt, so its ToString gives F11.
        /// </summary>
        private ShortcutKey _activationHotKey1 = new ShortcutKey(Keys.F11, (int)Keys.F11, 0);
        
        // Settings for double shift activation
        private bool _enableDoubleShiftActivation = true;
        /// <summary>
        /// The delay is kept as a bare number; nothing here gives it a unit or bounds.
        /// </summary>
        private int _doubleShiftDelay = 500;
        /// <summary>
        /// The parameterless ShortcutKey is empty, with Keys.None and zero value and modifiers. Its
        /// IsValid is therefore false and its ToString returns an empty string until a key is
        /// assigned.
        /// </summary>
        private ShortcutKey _customActivationKey = new ShortcutKey();
        
        // Settings for Numeric hotkey
        private bool _enableNumericHotKey = true;

        // Settings for Bangla Lookahead
        private bool _enableLookAhead = true;
        
        /*
         suggestion List Options
        */
        // whether to show hint
        private bool _enableMultipageHint = true;
        // number of hints to show in a page
        private int _hintPerPage = 9;
        // hint navigatoion shortcut
        private ShortcutKey _nextPageKey = new ShortcutKey();
        /// <summary>
        /// Both paging keys start empty and therefore invalid, like the custom activation key.
        /// </summary>
        private ShortcutKey _prevPageKey = new ShortcutKey();

        // XKMonitor BB language setting
        private AvailableLang _language = AvailableLang.BANGLA;

		// last window position saving
		private int _lastWindowX = -1;
		/// <summary>
		/// Both coordinates are -1 until a position has been stored.
		/// </summary>
		private int _lastWindowY = -1;		

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the object while
		/// reading a section; the field initializers alone set every default.
		/// </summary>
		public Configuration(){}

		//Accessors for setting variables
        #region Accessors
        #region For Activation Hotkeys
        public bool EnableActivationHotKey1
        {
            get { return _enableActivationHotKey1; }
            set { _enableActivationHotKey1 = value; }
        }

        public ShortcutKey ActivationHotKey1
        {
            get { return _activationHotKey1; }
            set { _activationHotKey1 = value; }
        }
        #endregion
        #region For double Shift Activation
        public bool EnableDoubleShiftActivation
        {
            get { return _enableDoubleShiftActivation; }
            set { _enableDoubleShiftActivation = value; }
        }

        public int DoubleShiftDelay
        {
            get { return _doubleShiftDelay; }
            set { _doubleShiftDelay = value; }
        }

        public ShortcutKey CustomActivationKey
        {
            get { return _customActivationKey; }
            set { _customActivationKey = value; }
        }
        #endregion

        #region Settings for Numeric Hot keys
        public bool EnableNumericHotKey
        {
            get { return _enableNumericHotKey; }
            set { _enableNumericHotKey = value; }
        }
        #endregion
        
        #region Settings for LookAhead
        public bool EnableLookAhead
        {
            get { return _enableLookAhead; }
            set { _enableLookAhead = value; }
        }
        #endregion

        #region Settings for Suggestion ListBox
        public bool EnableMultipageHint
        {
            get { return _enableMultipageHint; }
            set { _enableMultipageHint = value; }
        }

        public int HintPerPage
        {
            get { return _hintPerPage; }
            set { _hintPerPage = value; }
        }
        public ShortcutKey NextPageKey {
            get { return _nextPageKey; }
            set { _nextPageKey = value; }
        }

        public ShortcutKey PrevPageKey {
            get { return _prevPageKey;     }
            set { _prevPageKey = value;    }
        }
        #endregion

        #region XKMonitor BB language setting
        /// <summary>
        /// AvailableLang has no member equal to zero, so this initializer keeps a new object on a
        /// named language.
        /// </summary>
        public AvailableLang Language {
            get { return _language; }
            set { _language = value; }
        }
        #endregion
         #region Advance settings.
        private bool _enableVowelSkip = true;
        private bool _enableConsonantSkip = true;

        public bool EnableVowelSkip
        {
            get { return _enableVowelSkip; }
            set { _enableVowelSkip = value; }
        }

        public bool EnableConsonantSkip
        {
            get { return _enableConsonantSkip; }
            set { _enableConsonantSkip = value; }
        }
        #endregion
        #endregion
		/// <summary>
		/// The window coordinates are plain integers with no range check, so negative values other
		/// than -1 are kept as well.
		/// </summary>
		public int LastWindowX
		{
			set { _lastWindowX = value;}
			get { return _lastWindowX;}
		}

		public int LastWindowY
		{
			set { _lastWindowY = value;}
			get { return _lastWindowY;}
		}
    }
}
