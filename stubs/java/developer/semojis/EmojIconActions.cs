// Stand-in for the emoji keyboard library's Java class developer.semojis.actions.EmojIconActions, on
// the in-process Java side, written from the bindings' names, signatures and comments: the emoji /
// keyboard toggle of one screen.
using System.Collections.Generic;
using android.content;
using android.view;
using android.widget;
using developer.semojis.Helper;
using Java.Interop;

namespace developer.semojis.actions
{
	/// <summary>
	/// Acts as its own focus, click and dismiss listener, so JavaVM.Call reaches these methods on
	/// it. The constructor adds the first edit text through JavaVM.Call, so a C# override of
	/// addEmojiconEditTextList runs there too.
	/// </summary>
	public class EmojIconActions
	{
		public interface KeyboardListener
		{
			void onKeyboardOpen ();
			void onKeyboardClose ();
		}

		public Context context;
		public View rootView;
		public ImageView emojiButton;
		public EmojiconsPopup popup;
		public List<EmojiconEditText> emojiconEditTextList = new ();
		/// <summary>The edit text that takes the emojis now.</summary>
		public EmojiconEditText emojiconEditText;
		public int keyboardIcon;
		public int smileyIcon;
		public object keyboardListener;

		public EmojIconActions (Context ctx, View rootView, EmojiconEditText emojiconEditText, ImageView emojiButton)
			: this (ctx, rootView, emojiconEditText, emojiButton, "#495C66", "#DCE1E2", "#E6EBEF")
		{
		}

		public EmojIconActions (Context ctx, View rootView, EmojiconEditText emojiconEditText, ImageView emojiButton,
				string iconPressedColor, string tabsColor, string backgroundColor)
		{
			context = ctx;
			this.rootView = rootView;
			this.emojiButton = emojiButton;
			popup = new EmojiconsPopup (iconPressedColor, tabsColor, backgroundColor);
			JavaVM.Call (this, "addEmojiconEditTextList", "([Ldeveloper/semojis/Helper/EmojiconEditText;)V", (object) new [] { emojiconEditText });
		}

		public void addEmojiconEditTextList (params EmojiconEditText [] emojiconEditTexts)
		{
			foreach (var editText in emojiconEditTexts) {
				emojiconEditTextList.Add (editText);
				editText.setOnFocusChangeListener (this);
			}
		}

		public void onFocusChange (View view, bool hasFocus)
		{
			if (hasFocus && view is EmojiconEditText editText && emojiconEditTextList.Contains (editText))
				emojiconEditText = editText;
		}

		public void setIconsIds (int keyboardIcon, int smileyIcon)
		{
			this.keyboardIcon = keyboardIcon;
			this.smileyIcon = smileyIcon;
			emojiButton.setImageResource (popup.isShowing () ? keyboardIcon : smileyIcon);
		}

		public void ShowEmojIcon ()
		{
			if (emojiconEditText == null && emojiconEditTextList.Count > 0)
				emojiconEditText = emojiconEditTextList [0];
			emojiButton.setOnClickListener (this);
			popup.setOnDismissListener (this);
			popup.setOnSoftKeyboardOpenCloseListener (this);
		}

		public void onClick (View view)
		{
			if (popup.isShowing ()) {
				popup.dismiss ();
				return;
			}
			popup.showAtBottom ();
			emojiButton.setImageResource (keyboardIcon);
		}

		public void onDismiss () => emojiButton.setImageResource (smileyIcon);

		public void closeEmojIcon ()
		{
			if (popup.isShowing ())
				popup.dismiss ();
		}

		public void setKeyboardListener (object listener) => keyboardListener = listener;

		public void onKeyboardOpen (int keyBoardHeight)
		{
			if (keyboardListener != null)
				JavaVM.Call (keyboardListener, "onKeyboardOpen", "()V");
		}

		public void onKeyboardClose ()
		{
			if (keyboardListener != null)
				JavaVM.Call (keyboardListener, "onKeyboardClose", "()V");
			closeEmojIcon ();
		}
	}
}
