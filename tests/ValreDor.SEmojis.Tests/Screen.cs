using Android.Content;
using Android.Views;
using Android.Widget;
using Developer.SEmojis.Actions;
using Developer.SEmojis.Helper;
using Java.Interop;
using Xunit;

// The stand-in Java side is one static VM that all tests share.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace ValreDor.SEmojis.Tests
{
	/// <summary>What an activity's onCreate would have: a context, a root view, an edit text and an emoji button.</summary>
	public abstract class Screen
	{
		protected const int KeyboardIcon = 0x7f080001;
		protected const int SmileyIcon = 0x7f080002;

		protected readonly Context context = new Context ();
		protected readonly View rootView;
		protected readonly EmojiconEditText editText;
		protected readonly ImageView emojiButton;

		protected Screen ()
		{
			rootView = new View (context);
			editText = new EmojiconEditText (context);
			emojiButton = new ImageView (context);
		}

		/// <summary>The Java-side object behind a C# peer, as one would look at the screen.</summary>
		protected static T JavaSide<T> (Java.Lang.Object peer) => (T) JavaVM.Get (peer.Handle);

		protected developer.semojis.actions.EmojIconActions JavaSide (EmojIconActions actions) => JavaSide<developer.semojis.actions.EmojIconActions> (actions);

		protected EmojIconActions NewActions () => new EmojIconActions (context, rootView, editText, emojiButton);

		/// <summary>Actions with their icons set and shown, so that the button toggles the popup.</summary>
		protected EmojIconActions ShownActions ()
		{
			var actions = NewActions ();
			actions.SetIconsIds (KeyboardIcon, SmileyIcon);
			actions.ShowEmojIcon ();
			return actions;
		}
	}
}
