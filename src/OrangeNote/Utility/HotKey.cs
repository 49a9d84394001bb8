using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;

namespace OrangeNote.Utility
{
    /// <summary>
    /// A key with its modifiers. The stored and shown form is "Shift+Ctrl+Alt+Win+Key", the
    /// modifiers in that order; Equals accepts another HotKey or that text.
    /// </summary>
    public class HotKey
    {
        public Keys Key { get; private set; }
        public bool Shift { get; private set; }
        public bool Ctrl { get; private set; }
        public bool Alt { get; private set; }
        public bool Win { get; private set; }

        public HotKey(Keys key, bool shift, bool ctrl, bool alt, bool win)
        {
            Key = key;
            Shift = shift;
            Ctrl = ctrl;
            Alt = alt;
            Win = win;
        }

        public static HotKey FromKeyEventArgs(System.Windows.Input.KeyEventArgs e, ModifierKeys modifiers)
        {
            // With Alt held, WPF reports the key as Key.System and the real one in SystemKey.
            Key key = e.Key == System.Windows.Input.Key.System ? e.SystemKey : e.Key;
            return new HotKey((Keys)KeyInterop.VirtualKeyFromKey(key),
                (modifiers & ModifierKeys.Shift) > 0,
                (modifiers & ModifierKeys.Control) > 0,
                (modifiers & ModifierKeys.Alt) > 0,
                (modifiers & ModifierKeys.Windows) > 0);
        }

        /// <summary>
        /// Reads the stored form back; returns null for text that is not a hotkey.
        /// </summary>
        public static HotKey Parse(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var parts = text.Split('+');
            var modifiers = parts.Take(parts.Length - 1).ToArray();
            string name = parts[parts.Length - 1];
            Keys key;
            if (name.Length == 1 && char.IsDigit(name[0]))
                key = Keys.D0 + (name[0] - '0');
            else if (!Enum.TryParse(name, out key))
                return null;
            return new HotKey(key, modifiers.Contains("Shift"), modifiers.Contains("Ctrl"), modifiers.Contains("Alt"), modifiers.Contains("Win"));
        }

        public override string ToString()
        {
            return ToString("+", false, false);
        }

        /// <summary>
        /// spaced puts a space on each side of the separator; longNames writes Control and
        /// Windows for Ctrl and Win.
        /// </summary>
        public string ToString(string separator, bool spaced, bool longNames)
        {
            var parts = new System.Collections.Generic.List<string>();
            if (Shift) parts.Add("Shift");
            if (Ctrl) parts.Add(longNames ? "Control" : "Ctrl");
            if (Alt) parts.Add("Alt");
            if (Win) parts.Add(longNames ? "Windows" : "Win");
            parts.Add(Key >= Keys.D0 && Key <= Keys.D9 ? ((int)(Key - Keys.D0)).ToString() : Key.ToString());
            return string.Join(spaced ? " " + separator + " " : separator, parts);
        }

        public override bool Equals(object obj)
        {
            if (obj is string)
                return ToString() == (string)obj;
            var other = obj as HotKey;
            return other != null && other.ToString() == ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
