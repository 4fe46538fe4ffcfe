// Stand-in for Java.Interop: peer members and their instance methods (creating and calling Java-side
// objects), JNI references and arguments, EventHelper, and the TypeManager's type registrations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>One argument of a JNI call: a single 64-bit slot, read back by the JNI signature.</summary>
	public readonly struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue (IntPtr value) => this.value = (long) value;

		public JniArgumentValue (int value) => this.value = value;

		public JniArgumentValue (bool value) => this.value = value ? 1 : 0;

		internal object Read (char type) => type switch {
			'I' => (int) value,
			'Z' => value != 0,
			_ => JavaVM.Get ((IntPtr) value),
		};
	}

	public sealed class JniType
	{
		internal JniType (IntPtr handle)
		{
			PeerReference = new JniObjectReference (handle);
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }

		public JniType JniPeerType => type ??= new JniType (JavaVM.NewLocalRef (JavaVM.ClassFor (JniPeerTypeName)));
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>Allocates the Java object of the members' class (for a C# subclass, the class its Java peer extends), unconstructed.</summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.Allocate (members.JniPeerTypeName));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaVM.Construct (JavaVM.Get (self.PeerReference.Handle), JavaVM.Decode (constructorSignature, parameters));
		}

		/// <summary>The C# side has already dispatched virtually, so the Java method runs as it is and a base call does not loop back.</summary>
		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Invoke (encodedMember, self, parameters);
		}

		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return (int) Invoke (encodedMember, self, parameters);
		}

		unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var member = encodedMember.Split ('.', 2);
			return JavaVM.Invoke (JavaVM.Get (self.PeerReference.Handle), member [0], JavaVM.Decode (member [1], parameters));
		}
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}

	public static class TypeManager
	{
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new ();
		static bool registered;

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>The managed name in the "jni/name:Managed.Name" entry for javaType, or null.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1);
		}

		/// <summary>
		/// The bound type of a Java class: through the registered packages (each loaded assembly's
		/// __TypeRegistrations registers them at the first lookup, as the runtime does at start), then
		/// among this assembly's own [Register]ed types.
		/// </summary>
		internal static Type GetJavaToManagedType (string jniName)
		{
			if (!registered) {
				registered = true;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
			}
			var package = jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/')));
			return packages.Where (p => p.package == package).Select (p => p.lookup (jniName)).FirstOrDefault (t => t != null)
				?? typeof (TypeManager).Assembly.GetTypes ().FirstOrDefault (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniName);
		}
	}
}
