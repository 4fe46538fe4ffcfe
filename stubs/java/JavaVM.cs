// Stand-in for the Java VM behind JNI: a handle table of Java-side objects (plain C# objects whose
// classes carry the Java names), the C# peers bound to them, class lookup by JNI name, and calls made
// by Java-side code, which reach C# overrides and listeners through their [Register] connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaVM
	{
		sealed class Reference { public object Target; public int Count; }

		static readonly Dictionary<IntPtr, Reference> references = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		internal static readonly Dictionary<IntPtr, Java.Lang.Object> Peers = new ();
		static long lastHandle;

		/// <summary>The Java-side object behind a handle; null for IntPtr.Zero.</summary>
		public static object Get (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : references [handle].Target;
		}

		/// <summary>A new reference to a Java-side object; one object keeps one handle while referenced.</summary>
		public static IntPtr NewLocalRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (target, out var handle)) {
				handle = (IntPtr) (++lastHandle);
				handles [target] = handle;
				references [handle] = new Reference { Target = target };
			}
			references [handle].Count++;
			return handle;
		}

		internal static IntPtr NewRef (IntPtr handle)
		{
			return NewLocalRef (Get (handle));
		}

		internal static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero || --references [handle].Count > 0)
				return;
			handles.Remove (references [handle].Target);
			references.Remove (handle);
		}

		/// <summary>The Java-side class of a JNI name (a/b/C$D is a.b.C+D); a name with no such class is java/lang/Object.</summary>
		internal static Type ClassFor (string jniName)
		{
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null) ?? typeof (object);
		}

		internal static string JniName (Type javaClass)
		{
			return javaClass == typeof (object) ? "java/lang/Object" : javaClass == typeof (string) ? "java/lang/String"
				: javaClass.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		/// <summary>Allocates a Java-side object of the class, unconstructed, and returns a new reference to it.</summary>
		internal static IntPtr Allocate (string jniName)
		{
			return NewLocalRef (RuntimeHelpers.GetUninitializedObject (ClassFor (jniName)));
		}

		/// <summary>Makes a Java-side object with its constructor, for the stand-in's own bindings.</summary>
		internal static IntPtr New (string jniName, params IJavaObject [] args)
		{
			return NewLocalRef (Activator.CreateInstance (ClassFor (jniName), args.Select (a => Get (a?.Handle ?? IntPtr.Zero)).ToArray ()));
		}

		/// <summary>The C# type that stands for a Java-side object, as GetObject makes it.</summary>
		internal static Type PeerType (object target, Type wanted)
		{
			for (var c = target.GetType (); c != null; c = c.BaseType) {
				var type = TypeManager.GetJavaToManagedType (JniName (c));
				if (type != null && wanted.IsAssignableFrom (type))
					return type;
			}
			if (!wanted.IsInterface)
				return wanted;
			return wanted.Assembly.GetType (wanted.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
		}

		/// <summary>The parameter types of a JNI signature: "I", "Z", "La/b/C;", "[La/b/C;", ...</summary>
		internal static List<string> Parameters (string signature)
		{
			var parameters = new List<string> ();
			for (int i = 1; signature [i] != ')';) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (signature [start..i]);
			}
			return parameters;
		}

		internal static unsafe object [] Decode (string signature, JniArgumentValue* args)
		{
			return Parameters (signature).Select ((p, i) => args [i].Read (p [0])).ToArray ();
		}

		/// <summary>Runs a Java-side method (or, on an existing object, a constructor), throwing what it throws.</summary>
		internal static object Run (MethodBase method, object target, object [] args)
		{
			try {
				return method is ConstructorInfo constructor && target == null ? constructor.Invoke (args) : method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Runs the Java-side method itself, the overload with as many parameters as args.</summary>
		internal static object Invoke (object target, string name, object [] args)
		{
			var method = target.GetType ().GetMethods ().First (m => m.Name == name && m.GetParameters ().Length == args.Length);
			return Run (method, target, args);
		}

		internal static void Construct (object target, object [] args)
		{
			Run (target.GetType ().GetConstructors ().First (c => c.GetParameters ().Length == args.Length), target, args);
		}

		/// <summary>
		/// A virtual call made by Java-side code. When the target's C# peer implements the registered
		/// member in a type that is not DoNotGenerateAcw (a C# listener, an implementor, a subclass's
		/// override), it runs through the member's connector; otherwise the Java-side method runs.
		/// </summary>
		public static object Call (object target, string name, string signature, params object [] args)
		{
			var connector = handles.TryGetValue (target, out var handle) && Peers.TryGetValue (handle, out var peer)
				? FindConnector (peer.GetType (), name, signature) : null;
			if (connector == null)
				return Invoke (target, name, args);
			var parameters = Parameters (signature);
			var values = args.Select ((a, i) => parameters [i] is "I" or "Z" ? a : NewLocalRef (a)).ToList ();
			try {
				return Run (connector.Method, connector.Target, values.Prepend (handle).Prepend (IntPtr.Zero).ToArray ());
			} finally {
				foreach (var value in values.OfType<IntPtr> ())
					DeleteRef (value);
			}
		}

		static Delegate FindConnector (Type type, string name, string signature)
		{
			var found = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Select (m => (method: m, owner: m.GetBaseDefinition ().DeclaringType, register: m.GetBaseDefinition ().GetCustomAttribute<RegisterAttribute> ()))
				.Concat (type.GetInterfaces ().SelectMany (i => {
					var map = type.GetInterfaceMap (i);
					return map.InterfaceMethods.Select ((m, k) => (method: map.TargetMethods [k], owner: i, register: m.GetCustomAttribute<RegisterAttribute> ()));
				}))
				.FirstOrDefault (f => f.register?.Name == name && f.register.Signature == signature);
			if (found.register == null || found.method.DeclaringType.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true)
				return null;
			var connector = found.register.Connector.Split (':');
			var handlerType = connector.Length == 1 ? found.owner : Type.GetType (connector [1].Replace ('/', '+'), true);
			var handler = handlerType.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			return (Delegate) handler.Invoke (null, null);
		}
	}
}
