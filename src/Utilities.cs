/*
 * Declares the flag values for keyboard modifiers and lock indicators, and the language choice.
 */
namespace Shabdik
{
	public enum KB_MODIFIER
	{
		KH_ALT_PRESSED 	=	0x0001,
		KH_ALT_NOT_PRESSED=	0x0002,
		KH_CTRL_PRESSED	=	0x0004,
		KH_CTRL_NOT_PRESSED=0x0008,
		KH_SHIFT_PRESSED =	0x0010,
		KH_SHIFT_NOT_PRESSED=0x0020,
		KH_RIGHT_ALT_PRESSED=0x8000	//AltGr Key
	}

	public enum KB_INDICATOR : byte
	{
		KH_CAPSLOCK_ON		=0x01,
		KH_CAPSLOCK_OFF		=0x02,
		KH_NUMLOCK_ON		=0x04,
		KH_NUMLOCK_OFF		=0x08,
		KH_SCRLOCK_ON		=0x10,
		KH_SCRLOCK_OFF		=0x20
	}
	public enum AvailableLang {
	  /// <summary>
	  /// No member equals zero, so a default AvailableLang value has no name.
	  /// </summary>
	  BANGLA = 1, ENGLISH = 2
	}
}
