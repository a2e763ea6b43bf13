/*
 * Holds one key combination as a key code, a key value and a modifier byte built from KB_MODIFIER
 * flags. Both filled constructors go through Init, which keeps the combination only if IsValid
 * accepts it and otherwise leaves the empty state.
 */
using System.Windows.Forms;

namespace Shabdik
{
	public class ShortcutKey
	{
		private byte _modifiers=0;
		private int _keyValue=0;
		private Keys _keyCode=Keys.None;

		private void Init(Keys keyCode, int keyValue, byte modifiers)
		{
			if (!IsValid(keyCode, modifiers))
				Reset();
			else
			{
				_keyCode = keyCode;
				_keyValue = keyValue;
				_modifiers = modifiers;
			}
		}

		public ShortcutKey(Keys keyCode, int keyValue, byte modifiers)
		{
			Init(keyCode, keyValue, modifiers);
		}

		public ShortcutKey(KeyEventArgs e)
		{
			byte flag = 0;
			// e.g. Ctrl+Shift gives 20.
			flag = e.Control   ? (byte)KB_MODIFIER.KH_CTRL_PRESSED:(byte)0;
			flag = (byte)(flag | (e.Shift     ? (int)KB_MODIFIER.KH_SHIFT_PRESSED:0));
			flag = (byte)(flag | (e.Alt       ? (int)KB_MODIFIER.KH_ALT_PRESSED:0));			
			Init(e.KeyCode, e.KeyValue, flag);
		}
	
		private void Reset()
		{
			_keyCode =Keys.None;
			_keyValue=0;
			_modifiers=0;
		}

		public ShortcutKey()
		{
			Reset();
		}

		/// <summary>
		/// These setters write straight to the fields without the IsValid check that Init applies.
		/// </summary>
		public byte Modifiers
		{
			get {return _modifiers;}
			set {_modifiers = value;}
		}

		public int KeyValue
		{
			get {return _keyValue;}
			set {_keyValue = value;}
		}

		public Keys KeyCode
		{
			get {return _keyCode;}
			set {_keyCode = value;}
		}

		/// <summary>
		/// A bare Ctrl, Shift or Alt key is always rejected. Any other key needs to be F1 to F12 or
		/// carry an Alt or Ctrl flag, so Shift+A (0x10) is invalid while Ctrl+A (0x04) is valid.
		/// </summary>
		private bool IsValid(Keys keyCode, byte modifiers)
		{

			switch(keyCode)
			{
				case Keys.ControlKey:
				case Keys.LControlKey:
				case Keys.RControlKey:
				case Keys.ShiftKey:
				case Keys.LShiftKey:
				case Keys.RShiftKey:
				case Keys.Menu:
				case Keys.LMenu:
				case Keys.RMenu:
					return false;
			}
			if((keyCode >= Keys.F1 && keyCode <= Keys.F12) || IsAltPressed(modifiers) || IsCtlPressed(modifiers))
			{
				return true;
			}
			return false;
		}
		
		private bool IsAltPressed(byte flag)
		{
			if((flag & (byte)KB_MODIFIER.KH_ALT_PRESSED) >0)
				return true;
			return false;
		}
		
		private bool IsCtlPressed(byte flag)
		{
			if((flag & (byte)KB_MODIFIER.KH_CTRL_PRESSED) > 0)
				return true;
			return false;
		}
		
		public bool IsValid()
		{
			return IsValid(_keyCode, _modifiers);
		}

		/// <summary>
		/// Names appear in the order Ctl, Shift, Alt, then the key, joined by dashes. For example,
		/// modifiers 0x14 with Keys.K give Ctl-Shift-K.
		/// </summary>
		public override string ToString()
		{
			if(!IsValid()) return "";

			string key="";
			if((_modifiers & (int)KB_MODIFIER.KH_CTRL_PRESSED) >0)
				key +="Ctl";
			if((_modifiers & (int)KB_MODIFIER.KH_SHIFT_PRESSED) >0)
				key += (key!=""?"-":"")+"Shift";
			if((_modifiers & (int)KB_MODIFIER.KH_ALT_PRESSED) >0)
				key += (key!=""?"-":"")+"Alt";

			key += (key!=""?"-":"")+ _keyCode.ToString();
			return key;
		}
	}
}
