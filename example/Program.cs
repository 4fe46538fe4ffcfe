// The example: plays an app's part (what an activity's onCreate would do) and uses each feature of the
// library in turn, printing after each step what the Java side shows.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Developer.SEmojis.Actions;
using Developer.SEmojis.Helper;
using Java.Interop;

// Drives one actions object through show, taps, keyboard open and close, a second edit text and
// close, and prints after each step the Java-side state that Show reads through JavaVM.Get. A
// second actions object, made with its own colours, only reports those colours and its keyboard
// listener. The icon constants are plain ids, which Show prints in hex once they are on the
// button.
const int KeyboardIcon = 0x7f080001;
const int SmileyIcon = 0x7f080002;

var context = new Context ();
var rootView = new View (context);
var editText = new EmojiconEditText (context);
var secondEditText = new EmojiconEditText (context);
var emojiButton = new ImageView (context);

var colouredActions = new EmojIconActions (context, rootView, editText, emojiButton, "#FF4081", "#DCE1E2", "#E6EBEF");
var colouredPopup = JavaSide (colouredActions).popup;
Console.WriteLine ($"EmojIconActions with colours: popup colours #{colouredPopup.iconPressedColor:X8}, #{colouredPopup.tabsColor:X8}, #{colouredPopup.backgroundColor:X8}");
colouredActions.SetKeyboardListener (() => Console.WriteLine ("  keyboard listener: open"), () => Console.WriteLine ("  keyboard listener: closed"));

var actions = new EmojIconActions (context, rootView, editText, emojiButton);
var java = JavaSide (actions);
// No icon has been set yet, so the button shows 0x0. No edit text takes emojis until ShowEmojIcon
// picks the first one in the list.
Show ("EmojIconActions:");
actions.SetIconsIds (KeyboardIcon, SmileyIcon);
Show ("SetIconsIds:");
actions.KeyboardOpen += (sender, e) => Console.WriteLine ($"  KeyboardOpen event from the actions: {sender == actions}");
actions.KeyboardClose += (sender, e) => Console.WriteLine ($"  KeyboardClose event from the actions: {sender == actions}");
actions.ShowEmojIcon ();
Show ("ShowEmojIcon:");
// ShowEmojIcon made the Java-side actions the button's click listener, so performClick reaches its
// onClick. A tap while the popup is down shows it and sets the keyboard icon; a tap while it is up
// dismisses it.
emojiButton.PerformClick ();
Show ("tap on the emoji button:");
emojiButton.PerformClick ();
Show ("second tap:");

Console.WriteLine ("soft keyboard opens:");
colouredActions.OnKeyboardOpen (300);
actions.OnKeyboardOpen (300);
Console.WriteLine ("soft keyboard closes:");
colouredActions.OnKeyboardClose ();
actions.OnKeyboardClose ();

// Adding the second edit text first makes the actions its focus listener, so the RequestFocus that
// follows makes it the edit text that takes emojis.
actions.AddEmojiconEditTextList (secondEditText);
secondEditText.RequestFocus ();
Show ("second edit text added and focused:");
emojiButton.PerformClick ();
Show ("tap on the emoji button:");
actions.CloseEmojIcon ();
Show ("CloseEmojIcon:");
secondEditText.SetEmojiconSize (48);
Console.WriteLine ($"SetEmojiconSize: the second edit text's emoji size is {((developer.semojis.Helper.EmojiconEditText) JavaVM.Get (secondEditText.Handle)).emojiconSize}");

static developer.semojis.actions.EmojIconActions JavaSide (EmojIconActions actions) => (developer.semojis.actions.EmojIconActions) JavaVM.Get (actions.Handle);

void Show (string step)
{
	// JavaVM.Get returns the same Java-side object for a handle, so comparing references tells
	// which edit text is current.
	var takesEmojis = java.emojiconEditText == null ? "none" : java.emojiconEditText == JavaVM.Get (editText.Handle) ? "first edit text" : "second edit text";
	Console.WriteLine ($"{step,-40} popup {(java.popup.isShowing () ? "up" : "down")}, button icon 0x{java.emojiButton.imageResource:x}, emojis go to {takesEmojis}");
}
