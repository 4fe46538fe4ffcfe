/*
 * Declares the managed side of an Android emoji library whose classes live in the Java packages
 * developer/semojis/actions, emoji and Helper. Each C# class stands in for the Java class named in
 * its Register attribute. Most classes only declare that pairing and a base type. Emojicon and
 * EmojiconEditText also carry the call plumbing: a cached JniPeerMembers table per class,
 * constructors that create or adopt a Java object handle, and methods that pack arguments into a
 * JniArgumentValue array and invoke the Java method by its JNI name and signature. Calls from Java
 * back into managed code go through a static callback that finds the managed peer and calls the
 * virtual method, so C# overrides run.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Developer.SEmojis.Actions
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/actions']/class[@name='EmojIconActions']"
	public partial class EmojIconActions : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener, global::Android.Widget.PopupWindow.IOnDismissListener, global::Developer.SEmojis.Helper.EmojiconsPopup.IOnSoftKeyboardOpenCloseListener
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Cars']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Cars", DoNotGenerateAcw = true)]
	public partial class Cars : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Electronics']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Electronics", DoNotGenerateAcw = true)]
	public partial class Electronics : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Emojicon']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Emojicon", DoNotGenerateAcw = true)]
	public partial class Emojicon : global::Java.Lang.Object, global::System.IComparable
	{
		/// <summary>
		/// One member table for the class, keyed by the JNI class name. Every property and call
		/// below reads from it, so the name must match the Java class or its class and methods
		/// cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("developer/semojis/emoji/Emojicon", typeof (Emojicon));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes the Java.Lang.Object base look up methods on
		/// developer/semojis/emoji/Emojicon rather than on java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class handle and this managed
		/// type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java Emojicon handle instead of creating one; transfer says whether
		/// this peer takes over the reference passed in.
		/// </summary>
		protected Emojicon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Emojicon']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (object o)
		{
			// JNI method name joined with its signature: one java.lang.Object argument and an int
			// result, which picks out this exact Java overload.
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				// One-slot argument array on the stack, so no heap allocation per call.
				var __args = stackalloc JniArgumentValue [1];
				// Null goes to Java as a null reference. Anything that is not a Java.Lang.Object
				// throws InvalidCastException here, before Java is reached.
				__args [0] = new JniArgumentValue ((o == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				// Virtual dispatch through JNI, so an overriding compareTo in a Java subclass is
				// what runs; the int comes back exactly as Java returned it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps o reachable until the call has returned, even when it throws, so its
				// handle stays valid while Java may still use it.
				global::System.GC.KeepAlive (o);
			}
		}
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Food']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Food", DoNotGenerateAcw = true)]
	public partial class Food : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Nature']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Nature", DoNotGenerateAcw = true)]
	public partial class Nature : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='People']"
	[global::Android.Runtime.Register("developer/semojis/emoji/People", DoNotGenerateAcw = true)]
	public partial class People : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Sport']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Sport", DoNotGenerateAcw = true)]
	public partial class Sport : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Emoji
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/emoji']/class[@name='Symbols']"
	[global::Android.Runtime.Register("developer/semojis/emoji/Symbols", DoNotGenerateAcw = true)]
	public partial class Symbols : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiAdapter']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiAdapter", DoNotGenerateAcw = true)]
	public partial class EmojiAdapter : global::AndroidX.Fragment.App.FragmentStatePagerAdapter
	{
		/// <summary>
		/// Wraps an existing Java EmojiAdapter handle, with transfer telling whether this peer owns
		/// the reference.
		/// </summary>
		protected EmojiAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconEditText']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconEditText", DoNotGenerateAcw = true)]
	public class EmojiconEditText : global::AndroidX.AppCompat.Widget.AppCompatEditText
	{
		/// <summary>
		/// Member table for developer/semojis/Helper/EmojiconEditText, shared by the class handle,
		/// the three constructors and SetEmojiconSize.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("developer/semojis/Helper/EmojiconEditText", typeof (EmojiconEditText));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base view classes at this table, so member lookups resolve against the
		/// EmojiconEditText Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java EmojiconEditText handle without running any Java constructor.
		/// </summary>
		protected EmojiconEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconEditText']/constructor[@name='EmojiconEditText' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EmojiconEditText (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor that takes only a Context.
			const string __id = "(Landroid/content/Context;)V";

			// If the runtime has already attached a Java object to this peer, for instance when
			// Java constructed a managed subclass first, creation is skipped so the object is not
			// built twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed as a null Java reference; what that means is up to the Java
			// constructor.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Allocates the Java object. GetType() rather than a fixed type lets a managed
			// subclass get an instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Takes ownership of the returned local reference as this peer's handle before the
			// Java constructor runs, so calls back from that constructor can find the managed
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just allocated, with the same arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Holds context alive until the Java constructor has finished with its handle.
			global::System.GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconEditText']/constructor[@name='EmojiconEditText' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe EmojiconEditText (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Context plus AttributeSet, the constructor shape Android uses when a view is built
			// from XML attributes.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs may be null and is then passed as a null reference.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconEditText']/constructor[@name='EmojiconEditText' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe EmojiconEditText (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Three-argument form that adds an int defStyle to the Context and AttributeSet.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyle travels as a plain JNI int, with no conversion or check.
			__args [2] = new JniArgumentValue (defStyle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			global::System.GC.KeepAlive (context);
			// attrs is kept reachable for the same reason as context.
			global::System.GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached callback delegate, built once and reused for every later request.
		/// </summary>
		static Delegate cb_setEmojiconSize_I;

		/// <summary>
		/// Named in the Register attribute of SetEmojiconSize. The runtime asks for it when a
		/// managed subclass overrides that method, to bind the Java method to n_SetEmojiconSize_I.
		/// </summary>
		static Delegate GetSetEmojiconSize_IHandler ()
		{
			// Built on first request only; JNINativeWrapper wraps the static method for calls
			// arriving from Java.
			if (cb_setEmojiconSize_I == null)
				cb_setEmojiconSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEmojiconSize_I);
			return cb_setEmojiconSize_I;
		}

		/// <summary>
		/// Entry point when Java calls setEmojiconSize on an object backed by a managed subclass.
		/// It finds the peer for native__this without taking ownership of the borrowed reference,
		/// then calls the virtual method so the C# override runs.
		/// </summary>
		static void n_SetEmojiconSize_I (IntPtr jnienv, IntPtr native__this, int pixels)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Developer.SEmojis.Helper.EmojiconEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEmojiconSize (pixels);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconEditText']/method[@name='setEmojiconSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("setEmojiconSize", "(I)V", "GetSetEmojiconSize_IHandler")]
		public virtual unsafe void SetEmojiconSize(int pixels)
		{
			// Java method setEmojiconSize, taking one int and returning void.
			const string __id = "setEmojiconSize.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pixels);
			// Virtual call into Java. pixels is passed as given, with no range check on this side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='BaseEmojiconGridView']"
	[global::Android.Runtime.Register("developer/semojis/Helper/BaseEmojiconGridView", DoNotGenerateAcw = true)]
	public partial class BaseEmojiconGridView : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconGridView']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconGridView", DoNotGenerateAcw = true)]
	public partial class EmojiconGridView : global::Developer.SEmojis.Helper.BaseEmojiconGridView
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconHandler']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconHandler", DoNotGenerateAcw = true)]
	public partial class EmojiconHandler : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconMultiAutoCompleteTextView']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconMultiAutoCompleteTextView", DoNotGenerateAcw = true)]
	public partial class EmojiconMultiAutoCompleteTextView : global::AndroidX.AppCompat.Widget.AppCompatMultiAutoCompleteTextView
	{
		/// <summary>
		/// Wraps an existing Java view handle; transfer says whether this peer owns the reference.
		/// </summary>
		protected EmojiconMultiAutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconRecentsGridView']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconRecentsGridView", DoNotGenerateAcw = true)]
	public partial class EmojiconRecentsGridView : global::Developer.SEmojis.Helper.BaseEmojiconGridView
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconRecentsManager']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconRecentsManager", DoNotGenerateAcw = true)]
	public partial class EmojiconRecentsManager : global::Java.Lang.Object
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconSpan']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconSpan", DoNotGenerateAcw = true)]
	public partial class EmojiconSpan : global::Android.Text.Style.DynamicDrawableSpan
	{
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconsPopup']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconsPopup", DoNotGenerateAcw = true)]
	public partial class EmojiconsPopup : global::Android.Widget.PopupWindow
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='developer/semojis/Helper']/interface[@name='EmojiconsPopup.OnSoftKeyboardOpenCloseListener']"
		[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconsPopup$OnSoftKeyboardOpenCloseListener", "", "")]
		public partial interface IOnSoftKeyboardOpenCloseListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='developer/semojis/Helper']/interface[@name='EmojiconsPopup.OnSoftKeyboardOpenCloseListener']/method[@name='onKeyboardClose' and count(parameter)=0]"
			[global::Android.Runtime.Register("onKeyboardClose", "()V", "")]
			void OnKeyboardClose ();

			// Metadata.xml XPath method reference: path="/api/package[@name='developer/semojis/Helper']/interface[@name='EmojiconsPopup.OnSoftKeyboardOpenCloseListener']/method[@name='onKeyboardOpen' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("onKeyboardOpen", "(I)V", "")]
			void OnKeyboardOpen (int keyBoardHeight);
		}
	}
}

namespace Developer.SEmojis.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='developer/semojis/Helper']/class[@name='EmojiconTextView']"
	[global::Android.Runtime.Register("developer/semojis/Helper/EmojiconTextView", DoNotGenerateAcw = true)]
	public partial class EmojiconTextView : global::AndroidX.AppCompat.Widget.AppCompatTextView
	{
		/// <summary>
		/// Wraps an existing Java view handle; transfer says whether this peer owns the reference.
		/// </summary>
		protected EmojiconTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
