/*
 * Wraps a Java object that ties an emoji popup to an emoji edit text and a toggle button, so
 * managed code can create it, call it and be called back by it. Each public method packs its
 * arguments into JNI values and forwards them to the Java method of the same signature through the
 * shared _members table. Each n_ method, found through its Get…Handler, lets Java call a managed
 * override. Keyboard open and close notices reach managed code in three ways: through an
 * IKeyboardListener passed to SetKeyboardListener, through the delegate-based KeyboardListener, or
 * through the KeyboardOpen and KeyboardClose events, which share one implementor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Developer.SEmojis.Helper;

namespace Developer.SEmojis.Actions
{
    [Register ("developer/semojis/actions/EmojIconActions", DoNotGenerateAcw = true)]
    public partial class EmojIconActions : Java.Lang.Object, View.IOnFocusChangeListener
    {
        /// <summary>
        /// Static lookup table for the Java class, shared by every instance; all constructor and
        /// method ids below are resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("developer/semojis/actions/EmojIconActions", typeof (EmojIconActions));

        /// <summary>
        /// JNI handle of the Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which class this binding stops at when it
        /// decides how to dispatch a virtual call on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java instance; transfer says whether this peer
        /// takes over the given reference.
        /// </summary>
        protected EmojIconActions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /**
         * @param ctx : Context of your Activity
         * @param rootView : Root View of your Activity
         * @param emojiconEditText : EmojiconEditText byId
         * @param emojiButton : ImageView for keyboard and Emoji
        */
        [Register (".ctor", "(Landroid/content/Context;Landroid/view/View;Ldeveloper/semojis/Helper/EmojiconEditText;Landroid/widget/ImageView;)V", "")]
        public unsafe EmojIconActions(Context ctx, View rootView, EmojiconEditText emojiconEditText, ImageView emojiButton) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the signature in the Register attribute above, or the Java constructor
            // lookup fails.
            const string __id = "(Landroid/content/Context;Landroid/view/View;Ldeveloper/semojis/Helper/EmojiconEditText;Landroid/widget/ImageView;)V";

            // A handle already set means the Java object was created before this body ran, so
            // creating a second one is skipped.
            if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // A null managed argument is passed as a null Java reference, not rejected here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ctx.Handle);
            __args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : rootView.Handle);
            __args [2] = new JniArgumentValue ((emojiconEditText == null) ? IntPtr.Zero : emojiconEditText.Handle);
            __args [3] = new JniArgumentValue ((emojiButton == null) ? IntPtr.Zero : emojiButton.Handle);
            // The Java object is created for the runtime type of this, which may be a managed
            // subclass; SetHandle binds the new local reference to this peer before
            // FinishCreateInstance completes construction.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps the managed wrappers reachable until the native call has finished with the raw
            // handles taken from them.
            GC.KeepAlive (ctx);
            GC.KeepAlive (rootView);
            GC.KeepAlive (emojiconEditText);
            GC.KeepAlive (emojiButton);
        }

        /// <summary>
        /// Adapts two optional delegates to IKeyboardListener; a null delegate makes its callback
        /// do nothing because of the null-conditional invoke.
        /// </summary>
        public sealed class KeyboardListener : Java.Lang.Object, IKeyboardListener
        {
            private System.Action _onKeyboardOpen;
            private System.Action _onKeyboardClose;

            public KeyboardListener(System.Action onKeyboardOpen = null, System.Action onKeyboardClose = null)
            {
                _onKeyboardOpen = onKeyboardOpen;
                _onKeyboardClose = onKeyboardClose;
            }

            public void OnKeyboardOpen()
            {
                _onKeyboardOpen?.Invoke();
            }

            public void OnKeyboardClose()
            {
                _onKeyboardClose?.Invoke();
            }
        }
        /// <summary>
        /// Wraps the delegates in a new KeyboardListener on each call and hands it to the Java side
        /// through the interface overload.
        /// </summary>
        public void SetKeyboardListener(System.Action onKeyboardOpen = null, System.Action onKeyboardClose = null)
        {
            SetKeyboardListener(new KeyboardListener(onKeyboardOpen, onKeyboardClose));
        }

        /**
         * @param ctx : Context of your Activity
         * @param rootView : Root View of your Activity
         * @param emojiconEditText : EmojiconEditText byId
         * @param emojiButton : ImageView for keyboard and Emoji
         * @param iconPressedColor : Color on press in hexadecimal
         * @param tabsColor : Tab Color in hexadecimal
         * @param backgroundColor : backgroundColor Popup Keyboard
        */
        [Register (".ctor", "(Landroid/content/Context;Landroid/view/View;Ldeveloper/semojis/Helper/EmojiconEditText;Landroid/widget/ImageView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe EmojIconActions(Context ctx, View rootView, EmojiconEditText emojiconEditText, ImageView emojiButton, string iconPressedColor, string tabsColor, string backgroundColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same pattern as the four-argument constructor, with three extra string arguments.
            const string __id = "(Landroid/content/Context;Landroid/view/View;Ldeveloper/semojis/Helper/EmojiconEditText;Landroid/widget/ImageView;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The strings become JNI local references that the finally block deletes, even if
            // construction throws.
            IntPtr native_iconPressedColor = JNIEnv.NewString (iconPressedColor);
            IntPtr native_tabsColor = JNIEnv.NewString (tabsColor);
            IntPtr native_backgroundColor = JNIEnv.NewString (backgroundColor);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ctx.Handle);
                __args [1] = new JniArgumentValue ((rootView == null) ? IntPtr.Zero : rootView.Handle);
                __args [2] = new JniArgumentValue ((emojiconEditText == null) ? IntPtr.Zero : emojiconEditText.Handle);
                __args [3] = new JniArgumentValue ((emojiButton == null) ? IntPtr.Zero : emojiButton.Handle);
                __args [4] = new JniArgumentValue (native_iconPressedColor);
                __args [5] = new JniArgumentValue (native_tabsColor);
                __args [6] = new JniArgumentValue (native_backgroundColor);
                // Start, SetHandle and Finish run in the same order as in the shorter constructor,
                // for the same reason.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_iconPressedColor);
                JNIEnv.DeleteLocalRef (native_tabsColor);
                JNIEnv.DeleteLocalRef (native_backgroundColor);
                GC.KeepAlive (ctx);
                GC.KeepAlive (rootView);
                GC.KeepAlive (emojiconEditText);
                GC.KeepAlive (emojiButton);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed call of ShowEmojIcon, built on first use.
        /// </summary>
        static Delegate cb_ShowEmojIcon;
        /// <summary>
        /// Named in the Register attribute of ShowEmojIcon so the runtime can find it when a
        /// managed subclass overrides that method; later calls return the cached delegate.
        /// </summary>
        static Delegate GetShowEmojIconHandler ()
        {
            if (cb_ShowEmojIcon == null)
                cb_ShowEmojIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ShowEmojIcon));
            return cb_ShowEmojIcon;
        }

        /// <summary>
        /// Java calls this entry point; it looks up the managed peer of the Java this without
        /// taking ownership of the reference, then calls the virtual method so any override runs.
        /// </summary>
        static void n_ShowEmojIcon (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowEmojIcon ();
        }

        [Register ("ShowEmojIcon", "()V", "GetShowEmojIconHandler")]
        public virtual unsafe void ShowEmojIcon()
        {
            const string __id = "ShowEmojIcon.()V";
            // The null argument pointer matches a Java method with no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_addEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_;
        static Delegate GetAddEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_Handler ()
        {
            if (cb_addEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_ == null)
                cb_addEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_));
            return cb_addEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_;
        }

        /// <summary>
        /// Array callback: the Java array is copied into a new managed array, the override runs,
        /// and the elements are copied back so changes made by the override reach the Java array.
        /// </summary>
        static void n_AddEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emojiconEditText)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var emojiconEditText = (EmojiconEditText[]) JNIEnv.GetArray (native_emojiconEditText, JniHandleOwnership.DoNotTransfer, typeof (EmojiconEditText));
            __this.AddEmojiconEditTextList (emojiconEditText);
            if (emojiconEditText != null)
                JNIEnv.CopyArray (emojiconEditText, native_emojiconEditText);
        }

        [Register ("addEmojiconEditTextList", "([Ldeveloper/semojis/Helper/EmojiconEditText;)V", "GetAddEmojiconEditTextList_arrayLdeveloper_semojis_Helper_EmojiconEditText_Handler")]
        public virtual unsafe void AddEmojiconEditTextList(params EmojiconEditText[] emojiconEditText)
        {
            const string __id = "addEmojiconEditTextList.([Ldeveloper/semojis/Helper/EmojiconEditText;)V";
            // Creates a Java array holding the handles of the managed elements.
            IntPtr native_emojiconEditText = JNIEnv.NewArray (emojiconEditText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_emojiconEditText);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // After the Java call the Java array's contents are copied back into the caller's
                // array, so any element the Java side replaced is visible to the caller; this step
                // and the cleanup run only for a non-null array.
                if (emojiconEditText != null) {
                    JNIEnv.CopyArray (native_emojiconEditText, emojiconEditText);
                    JNIEnv.DeleteLocalRef (native_emojiconEditText);
                    GC.KeepAlive (emojiconEditText);
                }
            }
        }

        static Delegate cb_closeEmojIcon;
        static Delegate GetCloseEmojIconHandler ()
        {
            if (cb_closeEmojIcon == null)
                cb_closeEmojIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CloseEmojIcon));
            return cb_closeEmojIcon;
        }

        /// <summary>
        /// Java-to-managed entry for closeEmojIcon, using the same peer lookup as the other
        /// callbacks.
        /// </summary>
        static void n_CloseEmojIcon (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseEmojIcon ();
        }

        [Register ("closeEmojIcon", "()V", "GetCloseEmojIconHandler")]
        public virtual unsafe void CloseEmojIcon()
        {
            const string __id = "closeEmojIcon.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the focus-change callback; its marshal type carries a view reference
        /// and a boolean.
        /// </summary>
        static Delegate cb_onFocusChange_Landroid_view_View_Z;
        static Delegate GetOnFocusChange_Landroid_view_View_ZHandler ()
        {
            if (cb_onFocusChange_Landroid_view_View_Z == null)
                cb_onFocusChange_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_OnFocusChange_Landroid_view_View_Z));
            return cb_onFocusChange_Landroid_view_View_Z;
        }

        /// <summary>
        /// Both the receiver and the view are looked up as managed peers without taking ownership
        /// of their references.
        /// </summary>
        static void n_OnFocusChange_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_view, bool hasFocus)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = Java.Lang.Object.GetObject<View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnFocusChange (view, hasFocus);
        }

        /// <summary>
        /// Implements View.IOnFocusChangeListener, so an instance can be registered as a view's
        /// focus listener; the call is forwarded to the Java implementation.
        /// </summary>
        [Register ("onFocusChange", "(Landroid/view/View;Z)V", "GetOnFocusChange_Landroid_view_View_ZHandler")]
        public virtual unsafe void OnFocusChange (View view, bool hasFocus)
        {
            const string __id = "onFocusChange.(Landroid/view/View;Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
            __args [1] = new JniArgumentValue (hasFocus);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (view);
        }

        static Delegate cb_setIconsIds_II;
        static Delegate GetSetIconsIds_IIHandler ()
        {
            if (cb_setIconsIds_II == null)
                cb_setIconsIds_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_SetIconsIds_II));
            return cb_setIconsIds_II;
        }

        /// <summary>
        /// Java-to-managed entry for setIconsIds; the two ints are passed through unchanged.
        /// </summary>
        static void n_SetIconsIds_II (IntPtr jnienv, IntPtr native__this, int keyboardIcon, int smileyIcon)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetIconsIds (keyboardIcon, smileyIcon);
        }

        /// <summary>
        /// Sets the icons shown on the keyboard/emoji toggle button
        /// </summary>
        /// <param name="keyboardIcon">Resource id of the keyboard icon</param>
        /// <param name="smileyIcon">Resource id of the smiley icon</param>
        [Register ("setIconsIds", "(II)V", "GetSetIconsIds_IIHandler")]
        public virtual unsafe void SetIconsIds(int keyboardIcon, int smileyIcon)
        {
            const string __id = "setIconsIds.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // The resource ids travel as plain JNI ints; no check is made here that they name real
            // resources.
            __args [0] = new JniArgumentValue (keyboardIcon);
            __args [1] = new JniArgumentValue (smileyIcon);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_setKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_;
        static Delegate GetSetKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_Handler ()
        {
            if (cb_setKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_ == null)
                cb_setKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_));
            return cb_setKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_;
        }

        /// <summary>
        /// The listener handle is resolved to a managed IKeyboardListener; a Java listener with no
        /// managed peer gets wrapped in IKeyboardListenerInvoker, the type named in the interface's
        /// Register attribute.
        /// </summary>
        static void n_SetKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IKeyboardListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetKeyboardListener (listener);
        }

        /// <summary>
        /// Use this function to catch when keyboard is openend or closed
        /// </summary>
        /// <param name="listener"></param>
        [Register ("setKeyboardListener", "(Ldeveloper/semojis/actions/EmojIconActions$KeyboardListener;)V", "GetSetKeyboardListener_Ldeveloper_semojis_actions_EmojIconActions_KeyboardListener_Handler")]
        public virtual unsafe void SetKeyboardListener(IKeyboardListener listener)
        {
            const string __id = "setKeyboardListener.(Ldeveloper/semojis/actions/EmojIconActions$KeyboardListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The listener is cast to Java.Lang.Object to get its handle, so an IKeyboardListener
            // that is not a Java.Lang.Object makes this cast throw InvalidCastException.
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (listener);
        }

        static Delegate cb_onClick_Landroid_view_View_;
        static Delegate GetOnClick_Landroid_view_View_Handler ()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnClick_Landroid_view_View_));
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed entry for onClick; it resolves the receiver and the clicked view, then
        /// calls the virtual OnClick.
        /// </summary>
        static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = Java.Lang.Object.GetObject<View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.OnClick (view);
        }

        /// <summary>
        /// Forwards to the Java onClick; this C# class does not list a click-listener interface, so
        /// only the Java class dispatches clicks here.
        /// </summary>
        [Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick (View view)
        {
            const string __id = "onClick.(Landroid/view/View;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            GC.KeepAlive (view);
        }

        static Delegate cb_onDismiss;
        static Delegate GetOnDismissHandler ()
        {
            if (cb_onDismiss == null)
                cb_onDismiss = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnDismiss));
            return cb_onDismiss;
        }

        /// <summary>
        /// Java-to-managed entry for onDismiss, which takes no arguments.
        /// </summary>
        static void n_OnDismiss (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDismiss ();
        }

        [Register ("onDismiss", "()V", "GetOnDismissHandler")]
        public virtual unsafe void OnDismiss ()
        {
            const string __id = "onDismiss.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_onKeyboardOpen_I;
        static Delegate GetOnKeyboardOpen_IHandler ()
        {
            if (cb_onKeyboardOpen_I == null)
                cb_onKeyboardOpen_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnKeyboardOpen_I));
            return cb_onKeyboardOpen_I;
        }

        /// <summary>
        /// This class's own onKeyboardOpen carries the keyboard height as an int, unlike the
        /// parameterless listener method of the same name.
        /// </summary>
        static void n_OnKeyboardOpen_I (IntPtr jnienv, IntPtr native__this, int keyBoardHeight)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnKeyboardOpen (keyBoardHeight);
        }

        /// <summary>
        /// Forwards the height unchanged to the Java method.
        /// </summary>
        [Register ("onKeyboardOpen", "(I)V", "GetOnKeyboardOpen_IHandler")]
        public virtual unsafe void OnKeyboardOpen (int keyBoardHeight)
        {
            const string __id = "onKeyboardOpen.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (keyBoardHeight);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate cb_onKeyboardClose;
        static Delegate GetOnKeyboardCloseHandler ()
        {
            if (cb_onKeyboardClose == null)
                cb_onKeyboardClose = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnKeyboardClose));
            return cb_onKeyboardClose;
        }

        /// <summary>
        /// Java-to-managed entry for the parameterless onKeyboardClose of this class.
        /// </summary>
        static void n_OnKeyboardClose (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EmojIconActions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnKeyboardClose ();
        }

        [Register ("onKeyboardClose", "()V", "GetOnKeyboardCloseHandler")]
        public virtual unsafe void OnKeyboardClose ()
        {
            const string __id = "onKeyboardClose.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Adding a handler reuses the implementor held in the weak reference if it is still alive;
        /// otherwise one is created and registered through SetKeyboardListener. Then the handler is
        /// attached to its open-delegate field.
        /// </summary>
        public event System.EventHandler KeyboardOpen
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IKeyboardListener, IKeyboardListenerImplementor>(
                    ref weak_implementor_SetKeyboardListener,
                    __CreateIKeyboardListenerImplementor,
                    SetKeyboardListener,
                    (__h) => __h.OnKeyboardOpenHandler += value);
            }

            // Removing detaches the handler; once __IsEmpty reports that neither field has a
            // handler left, the Java listener is cleared with SetKeyboardListener(null).
            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IKeyboardListener, IKeyboardListenerImplementor>(
                    ref weak_implementor_SetKeyboardListener,
                    IKeyboardListenerImplementor.__IsEmpty,
                    __v => SetKeyboardListener(null),
                    (__h) => __h.OnKeyboardOpenHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same weak reference and implementor as KeyboardOpen, so both events go through
        /// one Java listener and only its close field changes here.
        /// </summary>
        public event System.EventHandler KeyboardClose
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<IKeyboardListener, IKeyboardListenerImplementor>(
                    ref weak_implementor_SetKeyboardListener,
                    __CreateIKeyboardListenerImplementor,
                    SetKeyboardListener,
                    (__h) => __h.OnKeyboardCloseHandler += value);
            }

            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<IKeyboardListener, IKeyboardListenerImplementor>(
                    ref weak_implementor_SetKeyboardListener,
                    IKeyboardListenerImplementor.__IsEmpty,
                    __v => SetKeyboardListener(null),
                    (__h) => __h.OnKeyboardCloseHandler -= value);
            }
        }

        /// <summary>
        /// Held weakly, so this field alone does not keep the implementor alive; its target is
        /// whatever the last add created or reused.
        /// </summary>
        System.WeakReference weak_implementor_SetKeyboardListener;

        /// <summary>
        /// Passes this as sender, so event handlers receive this instance as their sender argument.
        /// </summary>
        IKeyboardListenerImplementor __CreateIKeyboardListenerImplementor()
        {
            return new IKeyboardListenerImplementor(this);
        }

        /// <summary>
        /// Receives the opening and closing of the keyboard
        /// </summary>
        [Register ("developer/semojis/actions/EmojIconActions$KeyboardListener", "", "Developer.SEmojis.Actions.EmojIconActions/IKeyboardListenerInvoker")]
        public interface IKeyboardListener : IJavaObject, IJavaPeerable {

            /// <summary>
            /// The handler string points at the invoker's static method, which Java uses when a
            /// managed class implements this interface.
            /// </summary>
            [Register ("onKeyboardClose", "()V", "GetOnKeyboardCloseHandler:Developer.SEmojis.Actions.EmojIconActions/IKeyboardListenerInvoker, ValreDor.SEmojis")]
            void OnKeyboardClose ();

            [Register ("onKeyboardOpen", "()V", "GetOnKeyboardOpenHandler:Developer.SEmojis.Actions.EmojIconActions/IKeyboardListenerInvoker, ValreDor.SEmojis")]
            void OnKeyboardOpen ();

        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface so managed code can call it
        /// through IKeyboardListener.
        /// </summary>
        [Register ("developer/semojis/actions/EmojIconActions$KeyboardListener", DoNotGenerateAcw=true)]
        internal class IKeyboardListenerInvoker : Java.Lang.Object, IKeyboardListener {

            static readonly JniPeerMembers _members = new XAPeerMembers ("developer/semojis/actions/EmojIconActions$KeyboardListener", typeof (IKeyboardListenerInvoker));

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the concrete class of the wrapped object, not the interface class, so
            /// dispatch is based on the object's real type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's class; this invoker owns it and releases it
            /// in Dispose.
            /// </summary>
            IntPtr class_ref;

            public static IKeyboardListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IKeyboardListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle that is not a listener fails with
            /// InvalidCastException, naming both types, before anything is wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "developer.semojis.actions.EmojIconActions.KeyboardListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once; zeroing it stops a second Dispose from
            /// deleting it again.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The class reference starts as a local reference and becomes a global one so it
            /// outlives the current JNI frame; the local copy is then deleted.
            /// </summary>
            public IKeyboardListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate cb_onKeyboardClose;
            static Delegate GetOnKeyboardCloseHandler ()
            {
                if (cb_onKeyboardClose == null)
                    cb_onKeyboardClose = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnKeyboardClose));
                return cb_onKeyboardClose;
            }

            /// <summary>
            /// Java-to-managed entry that forwards to whichever managed IKeyboardListener is bound
            /// to the Java this.
            /// </summary>
            static void n_OnKeyboardClose (IntPtr jnienv, IntPtr native__this)
            {
                IKeyboardListener __this = Java.Lang.Object.GetObject<IKeyboardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnKeyboardClose ();
            }

            /// <summary>
            /// Method id is looked up on the concrete class the first time it is needed and cached
            /// for this instance.
            /// </summary>
            IntPtr id_onKeyboardClose;
            public void OnKeyboardClose ()
            {
                if (id_onKeyboardClose == IntPtr.Zero)
                    id_onKeyboardClose = JNIEnv.GetMethodID (class_ref, "onKeyboardClose", "()V");
                // Calls the Java method directly through the cached id, with no arguments.
                JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onKeyboardClose);
            }

            static Delegate cb_onKeyboardOpen;
            static Delegate GetOnKeyboardOpenHandler ()
            {
                if (cb_onKeyboardOpen == null)
                    cb_onKeyboardOpen = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnKeyboardOpen));
                return cb_onKeyboardOpen;
            }

            /// <summary>
            /// Same forwarding as n_OnKeyboardClose, for the open notice.
            /// </summary>
            static void n_OnKeyboardOpen (IntPtr jnienv, IntPtr native__this)
            {
                IKeyboardListener __this = Java.Lang.Object.GetObject<IKeyboardListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnKeyboardOpen ();
            }

            IntPtr id_onKeyboardOpen;
            /// <summary>
            /// Same lazy id caching as OnKeyboardClose; each invoker keeps its own ids.
            /// </summary>
            public void OnKeyboardOpen ()
            {
                if (id_onKeyboardOpen == IntPtr.Zero)
                    id_onKeyboardOpen = JNIEnv.GetMethodID (class_ref, "onKeyboardOpen", "()V");
                JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_onKeyboardOpen);
            }

        }

        /// <summary>
        /// Java-side listener whose callbacks raise the managed delegate fields; the KeyboardOpen
        /// and KeyboardClose events create and feed it.
        /// </summary>
        [Register ("mono/developer/semojis/actions/EmojIconActions_KeyboardListenerImplementor")]
        internal sealed class IKeyboardListenerImplementor : Java.Lang.Object, IKeyboardListener {

            object sender;

            /// <summary>
            /// Creates the Java instance with its no-argument constructor, takes over the local
            /// reference, then finishes construction before storing the sender.
            /// </summary>
            public IKeyboardListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/developer/semojis/actions/EmojIconActions_KeyboardListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (((Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Public field so the event accessors can add and remove handlers through their
            /// lambdas.
            /// </summary>
            public EventHandler OnKeyboardCloseHandler;

            public void OnKeyboardClose ()
            {
                // Copied to a local so the null check and the call use the same delegate even if a
                // handler is removed in between.
                var __h = OnKeyboardCloseHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            public EventHandler OnKeyboardOpenHandler;

            public void OnKeyboardOpen ()
            {
                var __h = OnKeyboardOpenHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            /// <summary>
            /// True only when both fields are null; the event remove accessors use it to decide
            /// when to unregister the Java listener.
            /// </summary>
            internal static bool __IsEmpty (IKeyboardListenerImplementor value)
            {
                return value.OnKeyboardCloseHandler == null &&
                    value.OnKeyboardOpenHandler == null;
            }
        }
    }
}
