// Stand-in for the Android framework's Java classes that the bindings reach (android.content.Context,
// android.view.View, android.widget.ImageView and PopupWindow, android.graphics.Color), on the
// in-process Java side; their public fields are what the screen would show.
using System;
using System.Globalization;
using android.content;
using Java.Interop;

namespace android.content
{
	public class Context
	{
	}
}

namespace android.graphics
{
	public static class Color
	{
		/// <summary>"#RRGGBB" (opaque) or "#AARRGGBB"; anything else is refused.</summary>
		public static int parseColor (string colorString)
		{
			if (colorString is { Length: 7 or 9 } && colorString [0] == '#'
					&& uint.TryParse (colorString.AsSpan (1), NumberStyles.AllowHexSpecifier, null, out var color))
				return (int) (colorString.Length == 7 ? color | 0xFF000000 : color);
			throw new ArgumentException ("Unknown color: " + colorString);
		}
	}
}

namespace android.view
{
	public class View
	{
		static View focused;

		public Context context;
		public object onClickListener;
		public object onFocusChangeListener;

		public View (Context context)
		{
			this.context = context;
		}

		public void setOnClickListener (object listener) => onClickListener = listener;

		public void setOnFocusChangeListener (object listener) => onFocusChangeListener = listener;

		public bool performClick ()
		{
			if (onClickListener == null)
				return false;
			JavaVM.Call (onClickListener, "onClick", "(Landroid/view/View;)V", this);
			return true;
		}

		/// <summary>Takes the focus from the view that has it; both hear of it through their focus listeners.</summary>
		public bool requestFocus ()
		{
			if (focused != this) {
				var previous = focused;
				focused = this;
				previous?.focusChanged (false);
				focusChanged (true);
			}
			return true;
		}

		void focusChanged (bool hasFocus)
		{
			if (onFocusChangeListener != null)
				JavaVM.Call (onFocusChangeListener, "onFocusChange", "(Landroid/view/View;Z)V", this, hasFocus);
		}
	}
}

namespace android.widget
{
	public class ImageView : android.view.View
	{
		public int imageResource;

		public ImageView (Context context) : base (context)
		{
		}

		public void setImageResource (int resId) => imageResource = resId;
	}

	public class PopupWindow
	{
		public bool showing;
		public object onDismissListener;

		public bool isShowing () => showing;

		public void setOnDismissListener (object listener) => onDismissListener = listener;

		public void dismiss ()
		{
			if (!showing)
				return;
			showing = false;
			if (onDismissListener != null)
				JavaVM.Call (onDismissListener, "onDismiss", "()V");
		}
	}
}
