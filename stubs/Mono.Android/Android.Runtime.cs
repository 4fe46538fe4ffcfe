// Stand-in for Mono.Android's Android.Runtime: the [Register] attribute, handle ownership, and JNIEnv's
// strings, arrays, references, classes and calls, all worked on the in-process Java side (JavaVM).
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	/// <summary>
	/// Imitates the runtime over JavaVM's handle table instead of a JVM: one object keeps one
	/// handle, and its local and global references share a single count.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The Android runtime wraps the delegate to marshal exceptions; here they pass as they are.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv
	{
		static readonly List<string> methods = new ();

		public static IntPtr NewString (string text) => JavaVM.NewLocalRef (text);

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		/// <summary>
		/// Returns the same handle with its count raised, unlike JNI, whose NewGlobalRef gives a
		/// new handle distinct from the local one.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (handle);

		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewLocalRef (JavaVM.Get (handle).GetType ());

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => ((Type) JavaVM.Get (klass)).IsInstanceOfType (JavaVM.Get (handle));

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.JniName (JavaVM.Get (handle).GetType ()).Replace ('/', '.');

		/// <summary>
		/// Ignores klass and never fails, unlike JNI's GetMethodID, which throws NoSuchMethodError
		/// for an unknown method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			methods.Add (name + "." + signature);
			return (IntPtr) methods.Count;
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr method)
		{
			var member = methods [(int) method - 1].Split ('.', 2);
			JavaVM.Call (JavaVM.Get (handle), member [0], member [1]);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			return JavaVM.Allocate (jniClassName);
		}

		/// <summary>
		/// Ignores the signature and always runs the no-argument constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
			JavaVM.Construct (JavaVM.Get (handle), new object [0]);
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (typeof (T), typeof (RegisterAttribute), false);
			var handle = JavaVM.NewLocalRef (Array.CreateInstance (register == null ? typeof (object) : JavaVM.ClassFor (register.Name), array.Length));
			CopyArray (array, handle);
			return handle;
		}

		/// <summary>Managed elements into the Java array.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var javaArray = (Array) JavaVM.Get (dest);
			for (int i = 0; i < src.Length; i++)
				javaArray.SetValue (JavaVM.Get ((src [i] as IJavaObject)?.Handle ?? IntPtr.Zero), i);
		}

		/// <summary>The Java array's elements into the managed array, as their C# peers.</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest) => CopyArray (src, dest, typeof (T));

		static void CopyArray (IntPtr src, Array dest, Type elementType)
		{
			var javaArray = (Array) JavaVM.Get (src);
			for (int i = 0; i < dest.Length; i++)
				dest.SetValue (Java.Lang.Object.GetObject (JavaVM.NewLocalRef (javaArray.GetValue (i)), JniHandleOwnership.TransferLocalRef, elementType), i);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var array = Array.CreateInstance (element_type, ((Array) JavaVM.Get (array_ptr)).Length);
			CopyArray (array_ptr, array, element_type);
			Java.Lang.Object.Release (array_ptr, transfer);
			return array;
		}
	}
}
