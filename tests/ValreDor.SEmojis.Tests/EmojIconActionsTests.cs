/*
 * Tests that drive EmojIconActions from C# and check the Java object behind it and behind the
 * EmojiconEditText peers. Each test gets a fresh Screen, with its context, root view, edit text
 * and emoji button, and reads the Java side through JavaSide. The checks cover the constructor
 * arguments, the colour strings, the popup toggle with its two icons, adding and focusing edit
 * texts, and keyboard listeners and events.
 */
using System;
using System.Collections.Generic;
using Developer.SEmojis.Actions;
using Developer.SEmojis.Helper;
using Java.Interop;
using Xunit;

namespace ValreDor.SEmojis.Tests
{
	public class EmojIconActionsTests : Screen
	{
		[Fact]
		public void ConstructorHandsTheScreenToJava ()
		{
			var java = JavaSide (NewActions ());

			Assert.Same (JavaVM.Get (context.Handle), java.context);
			Assert.Same (JavaVM.Get (rootView.Handle), java.rootView);
			Assert.Same (JavaVM.Get (emojiButton.Handle), java.emojiButton);
			Assert.Same (JavaVM.Get (editText.Handle), Assert.Single (java.emojiconEditTextList));
			// The Java actions object is also the focus-change listener of the edit text it was
			// given.
			Assert.Same (java, java.emojiconEditTextList [0].onFocusChangeListener);
		}

		[Fact]
		public void ColourConstructorGivesThePopupItsColoursAndRefusesOthers ()
		{
			var java = JavaSide (new EmojIconActions (context, rootView, editText, emojiButton, "#FF4081", "#80112233", "#000000"));

			// A six-digit colour gets an opaque alpha ("#FF4081" becomes 0xFFFF4081), while an
			// eight-digit one keeps its own alpha ("#80112233" stays 0x80112233).
			Assert.Equal (unchecked ((int) 0xFFFF4081), java.popup.iconPressedColor);
			Assert.Equal (unchecked ((int) 0x80112233), java.popup.tabsColor);
			Assert.Equal (unchecked ((int) 0xFF000000), java.popup.backgroundColor);
			Assert.Throws<ArgumentException> (() => new EmojIconActions (context, rootView, editText, emojiButton, "#FF4081", "blue", "#000000"));
		}

		[Fact]
		public void TapsOnTheEmojiButtonToggleThePopupAndItsIcon ()
		{
			var actions = ShownActions ();
			var java = JavaSide (actions);
			Assert.Same (JavaVM.Get (editText.Handle), java.emojiconEditText);

			// Toggling needs ShownActions: the first click shows the popup with the keyboard icon,
			// and the second click hides it and restores the smiley icon.
			emojiButton.PerformClick ();
			Assert.True (java.popup.isShowing ());
			Assert.Equal (KeyboardIcon, java.emojiButton.imageResource);

			emojiButton.PerformClick ();
			Assert.False (java.popup.isShowing ());
			Assert.Equal (SmileyIcon, java.emojiButton.imageResource);
		}

		[Fact]
		public void CloseEmojIconClosesAnOpenPopupOnly ()
		{
			var actions = ShownActions ();
			var java = JavaSide (actions);
			emojiButton.PerformClick ();

			actions.CloseEmojIcon ();
			Assert.False (java.popup.isShowing ());
			Assert.Equal (SmileyIcon, java.emojiButton.imageResource);

			// With the popup already closed, CloseEmojIcon leaves this hand-set icon as it is.
			java.emojiButton.setImageResource (KeyboardIcon);
			actions.CloseEmojIcon ();
			Assert.False (java.popup.isShowing ());
			Assert.Equal (KeyboardIcon, java.emojiButton.imageResource);
		}

		[Fact]
		public void AnAddedEditTextTakesTheEmojisOnceFocused ()
		{
			var actions = NewActions ();
			var second = new EmojiconEditText (context);

			actions.AddEmojiconEditTextList (second);
			// An empty call adds nothing, so the list holds the first edit text plus second, which
			// is 2.
			actions.AddEmojiconEditTextList ();
			second.RequestFocus ();

			var java = JavaSide (actions);
			Assert.Equal (2, java.emojiconEditTextList.Count);
			Assert.Same (JavaVM.Get (second.Handle), java.emojiconEditText);
		}

		[Fact]
		public void KeyboardListenerActionsRunAndClosingTakesThePopupDown ()
		{
			var actions = ShownActions ();
			var calls = new List<string> ();
			actions.SetKeyboardListener (() => calls.Add ("open"), () => calls.Add ("close"));

			// The popup is opened while the keyboard counts as open, and closing the keyboard must
			// then take the popup down.
			actions.OnKeyboardOpen (300);
			emojiButton.PerformClick ();
			actions.OnKeyboardClose ();
			Assert.Equal (new [] { "open", "close" }, calls);
			Assert.False (JavaSide (actions).popup.isShowing ());

			// Replacing the listener with only an open action means a later close records nothing,
			// so the count stays at 2.
			actions.SetKeyboardListener (() => calls.Add ("open only"));
			actions.OnKeyboardClose ();
			Assert.Equal (2, calls.Count);
		}

		[Fact]
		public void KeyboardEventsReachTheirHandlersUntilBothAreRemoved ()
		{
			var actions = NewActions ();
			var calls = new List<(string, object)> ();
			EventHandler open = (sender, e) => calls.Add (("open", sender));
			EventHandler close = (sender, e) => calls.Add (("close", sender));
			actions.KeyboardOpen += open;
			actions.KeyboardClose += close;
			actions.OnKeyboardOpen (300);
			actions.OnKeyboardClose ();

			// The Java listener stays set while either event still has a handler, and it is
			// cleared only after both are removed; the sender is always the actions object.
			actions.KeyboardOpen -= open;
			actions.OnKeyboardOpen (300);
			actions.OnKeyboardClose ();
			Assert.NotNull (JavaSide (actions).keyboardListener);

			actions.KeyboardClose -= close;
			Assert.Null (JavaSide (actions).keyboardListener);
			actions.OnKeyboardOpen (300);
			actions.OnKeyboardClose ();
			Assert.Equal (new [] { ("open", (object) actions), ("close", actions), ("close", actions) }, calls);
		}

		[Fact]
		public void EmojiconEditTextConstructorsMakeTheJavaObjectAndSizeItsEmojis ()
		{
			// The two-argument constructor passes defStyle 0, and the three-argument one passes 7
			// through to Java.
			var editTexts = new [] { new EmojiconEditText (context), new EmojiconEditText (context, null), new EmojiconEditText (context, null, 7) };
			foreach (var view in editTexts)
				Assert.Same (JavaVM.Get (context.Handle), JavaSide<developer.semojis.Helper.EmojiconEditText> (view).context);
			Assert.Equal (7, JavaSide<developer.semojis.Helper.EmojiconEditText> (editTexts [2]).defStyle);

			editTexts [1].SetEmojiconSize (48);
			Assert.Equal (48, JavaSide<developer.semojis.Helper.EmojiconEditText> (editTexts [1]).emojiconSize);
		}
	}
}
