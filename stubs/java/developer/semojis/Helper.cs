// Stand-in for the emoji keyboard library's Java classes developer.semojis.Helper.EmojiconsPopup and
// EmojiconEditText, and developer.semojis.emoji.Emojicon, on the in-process Java side, written from
// the bindings' names, signatures and comments.
using System;
using android.content;
using android.graphics;

namespace developer.semojis.Helper
{
	/// <summary>The emoji keyboard's popup: showing or not, its colours and its listeners.</summary>
	public class EmojiconsPopup : android.widget.PopupWindow
	{
		public int iconPressedColor;
		public int tabsColor;
		public int backgroundColor;
		public object onSoftKeyboardOpenCloseListener;

		public EmojiconsPopup (string iconPressedColor, string tabsColor, string backgroundColor)
		{
			this.iconPressedColor = Color.parseColor (iconPressedColor);
			this.tabsColor = Color.parseColor (tabsColor);
			this.backgroundColor = Color.parseColor (backgroundColor);
		}

		public void setOnSoftKeyboardOpenCloseListener (object listener) => onSoftKeyboardOpenCloseListener = listener;

		public void showAtBottom () => showing = true;
	}

	public class EmojiconEditText : android.view.View
	{
		public object attrs;
		public int defStyle;
		public int emojiconSize;

		public EmojiconEditText (Context context) : base (context)
		{
		}

		public EmojiconEditText (Context context, object attrs) : this (context, attrs, 0)
		{
		}

		public EmojiconEditText (Context context, object attrs, int defStyle) : base (context)
		{
			this.attrs = attrs;
			this.defStyle = defStyle;
		}

		public void setEmojiconSize (int pixels) => emojiconSize = pixels;
	}
}

namespace developer.semojis.emoji
{
	public class Emojicon
	{
		public string emoji;

		public Emojicon (string emoji)
		{
			this.emoji = emoji;
		}

		/// <summary>Orders emojicons by their emoji text.</summary>
		public int compareTo (object other) => string.CompareOrdinal (emoji, ((Emojicon) other).emoji);
	}
}
