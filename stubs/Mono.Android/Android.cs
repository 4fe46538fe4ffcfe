// Stand-in for the Android and AndroidX bindings (Mono.Android, Xamarin.AndroidX.*): the types and
// members that the library and its example use, each bound to its class on the in-process Java side.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	/// <summary>
	/// Each binding wraps an in-process object made by JavaVM.New. Context here is concrete with a
	/// public parameterless constructor, unlike Mono.Android, where Context is abstract.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		public Context () : base (JavaVM.New ("android/content/Context"), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public View (Context context) : this (JavaVM.New ("android/view/View", context), JniHandleOwnership.TransferLocalRef)
		{
		}

		public virtual bool PerformClick () => (bool) JavaVM.Call (JavaVM.Get (Handle), "performClick", "()Z");

		public bool RequestFocus () => (bool) JavaVM.Call (JavaVM.Get (Handle), "requestFocus", "()Z");

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public interface IOnFocusChangeListener : IJavaObject
		{
			void OnFocusChange (View v, bool hasFocus);
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		public ImageView (Context context) : base (JavaVM.New ("android/widget/ImageView", context), JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object
	{
		public PopupWindow () : base (JavaVM.New ("android/widget/PopupWindow"), JniHandleOwnership.TransferLocalRef)
		{
		}

		public interface IOnDismissListener : IJavaObject
		{
			void OnDismiss ();
		}
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/DynamicDrawableSpan", DoNotGenerateAcw = true)]
	public abstract class DynamicDrawableSpan : Java.Lang.Object
	{
	}
}

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentStatePagerAdapter : Java.Lang.Object
	{
		protected FragmentStatePagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	/// <summary>
	/// Derives straight from View, as do the two classes below, unlike AndroidX, where these extend
	/// EditText, TextView and MultiAutoCompleteTextView.
	/// </summary>
	[Register ("androidx/appcompat/widget/AppCompatEditText", DoNotGenerateAcw = true)]
	public class AppCompatEditText : Android.Views.View
	{
		protected AppCompatEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("androidx/appcompat/widget/AppCompatTextView", DoNotGenerateAcw = true)]
	public class AppCompatTextView : Android.Views.View
	{
		protected AppCompatTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("androidx/appcompat/widget/AppCompatMultiAutoCompleteTextView", DoNotGenerateAcw = true)]
	public class AppCompatMultiAutoCompleteTextView : Android.Views.View
	{
		protected AppCompatMultiAutoCompleteTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
