using System.Collections.Generic;
using System.Windows.Forms;
using OrangeNote.Utility;
using Xunit;

namespace OrangeNote.Tests
{
	/// <summary>The hotkey forms that the note window's shortcuts and the hotkey index rely on.</summary>
	public class HotKeyTests
	{
		[Fact]
		public void StoredFormListsShiftCtrlAltWinThenTheKeyAndReadsBack()
		{
			var key = new HotKey(Keys.Tab, true, true, false, false);
			Assert.Equal("Shift+Ctrl+Tab", key.ToString());
			Assert.True(key.Equals("Shift+Ctrl+Tab"));
			Assert.False(key.Equals("Ctrl+Tab"));

			var all = new HotKey(Keys.D7, true, true, true, true);
			Assert.Equal("Shift + Control + Alt + Windows + 7", all.ToString("+", true, true));
			Assert.Equal(all, HotKey.Parse(all.ToString()));
			Assert.Null(HotKey.Parse("Ctrl+NoSuchKey"));
		}

		[Fact]
		public void EqualKeysFindTheSameIndexEntryAndNullMatchesNothing()
		{
			var index = new Dictionary<HotKey, string> { { new HotKey(Keys.G, false, true, false, false), "note" } };
			Assert.Equal("note", index[HotKey.Parse("Ctrl+G")]);
			Assert.False(new HotKey(Keys.G, false, true, false, false).Equals(null));
			Assert.False(new HotKey(Keys.G, false, true, false, false).Equals(new HotKey(Keys.G, false, false, true, false)));
		}
	}
}
