/*
 * Tests calls that cross between the Java side and the C# bindings in both directions. Java-side
 * calls made by EmojIconActions reach overrides in a C# subclass, and the base calls from those
 * overrides still reach Java. Objects made in Java come back through FromJava as their bound C#
 * type or interface invoker. A Java Emojicon's compareTo is reached through CompareTo.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Developer.SEmojis.Actions;
using Developer.SEmojis.Emoji;
using Developer.SEmojis.Helper;
using Java.Interop;
using Xunit;

namespace ValreDor.SEmojis.Tests
{
	public class JavaToCSharpTests : Screen
	{
		/// <summary>
		/// Logs each override before delegating to the base, so the order of Java's callbacks can
		/// be checked.
		/// </summary>
		class RecordingActions : EmojIconActions
		{
			public readonly List<string> Calls = new ();

			public RecordingActions (Context ctx, View rootView, EmojiconEditText editText, ImageView emojiButton) : base (ctx, rootView, editText, emojiButton)
			{
			}

			public override void AddEmojiconEditTextList (params EmojiconEditText [] emojiconEditText)
			{
				Calls.Add ("add " + emojiconEditText.Length);
				base.AddEmojiconEditTextList (emojiconEditText);
			}

			public override void OnFocusChange (View view, bool hasFocus)
			{
				Calls.Add ("focus " + hasFocus);
				base.OnFocusChange (view, hasFocus);
			}
		}

		/// <summary>A KeyboardListener written on the Java side.</summary>
		class JavaKeyboardListener : developer.semojis.actions.EmojIconActions.KeyboardListener
		{
			public readonly List<string> Calls = new ();

			public void onKeyboardOpen () => Calls.Add ("open");

			public void onKeyboardClose () => Calls.Add ("close");
		}

		/// <summary>
		/// Takes a new local reference and hands its ownership to the wrapper that GetObject
		/// returns.
		/// </summary>
		static T FromJava<T> (object javaObject) where T : class, IJavaObject
			=> Java.Lang.Object.GetObject<T> (JavaVM.NewLocalRef (javaObject), JniHandleOwnership.TransferLocalRef);

		[Fact]
		public void JavaCallsReachASubclassOverridesWhoseBaseCallsReachJava ()
		{
			var actions = new RecordingActions (context, rootView, editText, emojiButton);
			editText.RequestFocus ();

			// The constructor registers its edit text through the overridden method ("add 1"), and
			// RequestFocus makes Java call OnFocusChange, proving both dispatch to the subclass.
			Assert.Equal (new [] { "add 1", "focus True" }, actions.Calls);
			var java = JavaSide (actions);
			Assert.Same (JavaVM.Get (editText.Handle), Assert.Single (java.emojiconEditTextList));
			Assert.Same (JavaVM.Get (editText.Handle), java.emojiconEditText);
		}

		[Fact]
		public void AJavaMadeEditTextComesBackAsItsBoundType ()
		{
			var java = new developer.semojis.Helper.EmojiconEditText (JavaSide<android.content.Context> (context));

			var view = FromJava<View> (java);

			// The wrapper is the bound EmojiconEditText, so SetEmojiconSize writes the Java
			// object's field.
			Assert.IsType<EmojiconEditText> (view).SetEmojiconSize (20);
			Assert.Equal (20, java.emojiconSize);
		}

		[Fact]
		public void AJavaMadeKeyboardListenerComesBackAsItsInvoker ()
		{
			var java = new JavaKeyboardListener ();

			var listener = FromJava<EmojIconActions.IKeyboardListener> (java);
			listener.OnKeyboardOpen ();
			listener.OnKeyboardClose ();

			// A Java-only implementation is wrapped in the generated invoker, which forwards both
			// calls; a plain object fails the cast.
			Assert.Equal ("IKeyboardListenerInvoker", listener.GetType ().Name);
			Assert.Equal (new [] { "open", "close" }, java.Calls);
			Assert.Throws<InvalidCastException> (() => FromJava<EmojIconActions.IKeyboardListener> (new object ()));
		}

		[Fact]
		public void EmojiconsOrderByTheirText ()
		{
			var smile = FromJava<Emojicon> (new developer.semojis.emoji.Emojicon ("\U0001F600"));
			var grin = FromJava<Emojicon> (new developer.semojis.emoji.Emojicon ("\U0001F601"));

			// The comparison is ordinal over UTF-16: both emojis start with the high surrogate
			// D83D, and then DE00 sorts before DE01.
			Assert.True (smile.CompareTo (grin) < 0);
			Assert.True (grin.CompareTo (smile) > 0);
			Assert.Equal (0, smile.CompareTo (FromJava<Emojicon> (new developer.semojis.emoji.Emojicon ("\U0001F600"))));
		}
	}
}
