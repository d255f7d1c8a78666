// Stand-in for the Android runtime: the in-process Java VM behind the JNI calls of the Mono.Android
// stand-in. Java objects are C# objects (JObject subclasses marked [JavaClass], strings, arrays),
// JNI handles index a reference table, and managed peers get Java classes whose methods are the
// binding's own n_ handlers, found through the Register connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace StandIn
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name, params string [] implements) { Name = name; Implements = implements; }
		public string Name { get; }
		public string [] Implements { get; }
	}

	/// <summary>The JNI descriptor of a parameter, return value or field whose C# type does not tell it.</summary>
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field)]
	public sealed class JavaTypeAttribute : Attribute {
		public JavaTypeAttribute (string descriptor) { Descriptor = descriptor; }
		public string Descriptor { get; }
	}

	[JavaClass ("java/lang/Object")]
	public class JObject {
		public JClass JClass;
		public JObject () { JClass = JavaVM.ClassOfType (GetType ()); }
		internal WeakReference? Peer;
		internal object? ManagedPeer; // a managed class's peer lives as long as its Java object
		public virtual bool equals (object? o) => ReferenceEquals (this, o);
		public virtual int hashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);
		/// <summary>
		/// Only the dotted class name is returned, while Java's Object.toString adds "@" and the
		/// hexadecimal hash code.
		/// </summary>
		public virtual string toString () => JClass.Name.Replace ('/', '.');
	}

	/// <summary>A Java throwable in flight.</summary>
	public sealed class JavaException : Exception {
		public JavaException (Throwable throwable) : base (throwable.message) { Throwable = throwable; }
		public Throwable Throwable { get; }
	}

	[JavaClass ("java/lang/Throwable")]
	public class Throwable : JObject {
		public string? message;
		public Throwable (string? message) { this.message = message; }
		public string? getMessage () => message;
	}
	[JavaClass ("java/lang/Exception")]
	public class JException : Throwable { public JException (string? message) : base (message) {} }
	[JavaClass ("java/lang/RuntimeException")]
	public class RuntimeException : JException { public RuntimeException (string? message) : base (message) {} }
	[JavaClass ("java/io/IOException")]
	public class IOException : JException { public IOException (string? message) : base (message) {} }
	[JavaClass ("java/lang/Error")]
	public class Error : Throwable { public Error (string? message) : base (message) {} }
	[JavaClass ("java/lang/NoSuchMethodError")]
	public class NoSuchMethodError : Error { public NoSuchMethodError (string? message) : base (message) {} }
	[JavaClass ("java/lang/NoSuchFieldError")]
	public class NoSuchFieldError : Error { public NoSuchFieldError (string? message) : base (message) {} }
	[JavaClass ("java/lang/NoClassDefFoundError")]
	public class NoClassDefFoundError : Error { public NoClassDefFoundError (string? message) : base (message) {} }

	[JavaClass ("java/util/ArrayList", "java/util/List")]
	public class JList : JObject {
		public readonly List<object?> Items = new List<object?> ();
		public JList () {}
		public JList ([JavaType ("Ljava/util/Collection;")] IEnumerable<object?> items) { Items.AddRange (items); }
		public int size () => Items.Count;
		/// <summary>
		/// An index out of range throws .NET's ArgumentOutOfRangeException from the list, not
		/// Java's IndexOutOfBoundsException as ArrayList.get does.
		/// </summary>
		public object? get (int index) => Items [index];
		public bool add (object? o) { Items.Add (o); return true; }
		public override bool equals (object? o) => o is JList l && Items.Count == l.Items.Count && Items.Zip (l.Items).All (p => JavaVM.JEquals (p.First, p.Second));
		public override int hashCode () => Items.Aggregate (1, (h, i) => 31 * h + (i == null ? 0 : JavaVM.JHash (i)));
	}

	public sealed class JMethod {
		public JMethod (JClass owner, string name, string sig, Func<object?, object? [], object?> body) { Owner = owner; Name = name; Sig = sig; Body = body; }
		public JClass Owner { get; }
		public string Name { get; }
		public string Sig { get; }
		public Func<object?, object? [], object?> Body { get; }
		public int Arity => JavaVM.ParamDescs (Sig).Count;
	}

	public sealed class JClass {
		public string Name = "";
		public JClass? Super;
		public readonly List<JClass> Interfaces = new List<JClass> ();
		public bool IsInterface;
		public Type? CsType;
		public Type? ManagedPeer;
		public readonly List<JMethod> Methods = new List<JMethod> ();

		public bool IsAssignableTo (JClass other) =>
			this == other || other.Name == "java/lang/Object" || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));

		public JMethod? Find (string name, string sig)
		{
			for (var c = this; c != null; c = c.Super) {
				var m = c.Methods.FirstOrDefault (x => x.Name == name && x.Sig == sig);
				if (m != null)
					return m;
			}
			return null;
		}
	}

	public static class JavaVM {
		static readonly object gate = new object ();
		static readonly Dictionary<long, object> refs = new Dictionary<long, object> ();
		static long next_ref;
		static readonly List<JMethod> method_ids = new List<JMethod> { null! };
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> classes_by_type = new Dictionary<Type, JClass> ();
		static Dictionary<string, Type>? java_types;
		static Dictionary<string, List<Type>>? managed_types;

		// References

		public static IntPtr NewRef (object? o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				refs [++next_ref] = o;
				return new IntPtr (next_ref);
			}
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue ((long) handle, out var o) ? o : throw new InvalidOperationException ("Invalid JNI reference 0x" + ((long) handle).ToString ("x"));
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove ((long) handle);
		}

		public static object? PeerOf (object? o) => (o as JObject)?.Peer?.Target;
		public static void SetPeer (object? o, object? peer)
		{
			if (o is not JObject j)
				return;
			j.Peer = peer == null ? null : new WeakReference (peer);
			j.ManagedPeer = j.JClass.ManagedPeer == null ? null : peer;
		}

		// Classes

		static void LoadClassPath ()
		{
			if (java_types != null)
				return;
			var jt = new Dictionary<string, Type> ();
			var mt = new Dictionary<string, List<Type>> ();
			try { Assembly.Load ("Media2Exoplayer.JavaLibrary"); } catch (System.IO.FileNotFoundException) {}
			try { Assembly.Load ("Media2Exoplayer"); } catch (System.IO.FileNotFoundException) {}
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				Type [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray ()!; }
				foreach (var t in types) {
					var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (jc != null)
						jt [jc.Name] = t;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null) {
						if (!mt.TryGetValue (reg.Name, out var l))
							mt [reg.Name] = l = new List<Type> ();
						l.Add (t);
					}
				}
			}
			managed_types = mt;
			java_types = jt;
		}

		public static IEnumerable<Type> ManagedTypes (string javaName)
		{
			lock (gate) {
				LoadClassPath ();
				return managed_types!.TryGetValue (javaName, out var l) ? l.ToArray () : Array.Empty<Type> ();
			}
		}

		public static JClass FindClass (string name)
		{
			lock (gate) {
				LoadClassPath ();
				if (classes.TryGetValue (name, out var c))
					return c;
				if (java_types!.TryGetValue (name, out var t))
					return ClassOfType (t);
				if (name.StartsWith ("[")) {
					c = new JClass { Name = name, Super = FindClass ("java/lang/Object") };
				} else if (managed_types!.TryGetValue (name, out var mts) && mts.Any (m => m.IsInterface) || name == "java/util/List" || name == "java/lang/Comparable") {
					c = new JClass { Name = name, IsInterface = true };
				} else if (mts != null && mts.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> (false)!.DoNotGenerateAcw != true) is Type managed) {
					return ClassForManaged (managed);
				} else {
					throw Throw (new NoClassDefFoundError (name.Replace ('/', '.')));
				}
				classes [name] = c;
				return c;
			}
		}

		/// <summary>The class of a Java-side C# type, built from its public members.</summary>
		public static JClass ClassOfType (Type t)
		{
			lock (gate) {
				if (classes_by_type.TryGetValue (t, out var c))
					return c;
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc == null)
					return ClassOfType (t.BaseType!);
				c = new JClass { Name = jc.Name, CsType = t, IsInterface = t.IsInterface };
				classes_by_type [t] = c;
				classes [jc.Name] = c;
				if (t != typeof (JObject) && !t.IsInterface)
					c.Super = ClassOfType (t.BaseType!);
				foreach (var i in jc.Implements)
					c.Interfaces.Add (FindClass (i));
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
					if (m.IsSpecialName)
						continue;
					var mi = m;
					var sig = "(" + string.Concat (m.GetParameters ().Select (p => Descriptor (p.ParameterType, p))) + ")" + Descriptor (m.ReturnType, m.ReturnParameter);
					c.Methods.Add (new JMethod (c, m.Name, sig, (self, args) => Reflect (() => mi.Invoke (mi.IsStatic ? null : self, args))));
				}
				foreach (var k in t.GetConstructors ()) {
					var ki = k;
					var sig = "(" + string.Concat (k.GetParameters ().Select (p => Descriptor (p.ParameterType, p))) + ")V";
					c.Methods.Add (new JMethod (c, "<init>", sig, (self, args) => Reflect (() => ki.Invoke (args))));
				}
				return c;
			}
		}

		static object? Reflect (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public static string Descriptor (Type t, ICustomAttributeProvider? where = null)
		{
			var jt = where?.GetCustomAttributes (typeof (JavaTypeAttribute), false).OfType<JavaTypeAttribute> ().FirstOrDefault ();
			if (jt != null)
				return jt.Descriptor;
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (byte) || t == typeof (sbyte)) return "B";
			if (t == typeof (string)) return "Ljava/lang/String;";
			if (t == typeof (object)) return "Ljava/lang/Object;";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ()!);
			if (t == typeof (JList)) return "Ljava/util/List;";
			return "L" + ClassOfType (t).Name + ";";
		}

		public static List<string> ParamDescs (string sig)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		public static JClass ClassOf (object o)
		{
			switch (o) {
			case JObject j: return j.JClass;
			case string: return FindClass ("java/lang/String");
			// Only int, long and byte arrays get their own array class, and every other array
			// reports "[Ljava/lang/Object;". For example, a C# string array is an Object[] here,
			// where Java would give "[Ljava/lang/String;", and a bool array is not "[Z".
			case Array a: return FindClass (a is int [] ? "[I" : a is long [] ? "[J" : a is byte [] ? "[B" : "[Ljava/lang/Object;");
			default: throw new InvalidOperationException ("Not a Java value: " + o.GetType ());
			}
		}

		/// <summary>The Java class of a managed peer type: its bound class, or one made for a managed subclass or implementation.</summary>
		public static JClass ClassForManaged (Type t)
		{
			lock (gate) {
				if (classes_by_type.TryGetValue (t, out var c))
					return c;
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.DoNotGenerateAcw)
					return FindClass (reg.Name);
				if (t.FullName == "Java.Lang.Object")
					return FindClass ("java/lang/Object");
				c = new JClass { Name = reg?.Name ?? "mono/" + t.FullName!.Replace ('.', '/').Replace ('+', '_'), ManagedPeer = t };
				classes_by_type [t] = c;
				c.Super = ClassForManaged (t.BaseType!);
				foreach (var i in t.GetInterfaces ()) {
					var ir = i.GetCustomAttribute<RegisterAttribute> (false);
					if (ir == null)
						continue;
					c.Interfaces.Add (FindClass (ir.Name));
					foreach (var m in i.GetMethods ())
						AddHandler (c, m, i);
				}
				for (var bt = t; bt != null && bt.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true; bt = bt.BaseType)
					foreach (var m in bt.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
						var b = m.GetBaseDefinition ();
						if (b != m && b.DeclaringType!.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true)
							AddHandler (c, b, b.DeclaringType);
					}
				return c;
			}
		}

		static void AddHandler (JClass c, MethodInfo m, Type declaring)
		{
			var reg = m.GetCustomAttribute<RegisterAttribute> (false);
			if (reg == null && m.IsSpecialName) {
				var prop = declaring.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
				reg = prop == null ? null : (m.GetCustomAttribute<RegisterAttribute> () ?? prop.GetCustomAttribute<RegisterAttribute> ());
			}
			if (reg?.Signature == null || string.IsNullOrEmpty (reg.Connector) || c.Methods.Any (x => x.Name == reg.Name && x.Sig == reg.Signature))
				return;
			var parts = reg.Connector.Split (':');
			var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : declaring;
			var getter = owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (owner.FullName, parts [0]);
			var handler = (Delegate) getter.Invoke (null, null)!;
			var descs = ParamDescs (reg.Signature);
			var ret = reg.Signature.Substring (reg.Signature.IndexOf (')') + 1);
			c.Methods.Add (new JMethod (c, reg.Name, reg.Signature, (self, args) => {
				var call = new object? [args.Length + 2];
				call [0] = IntPtr.Zero;
				call [1] = NewRef (self);
				for (int i = 0; i < args.Length; i++)
					call [i + 2] = IsRef (descs [i]) ? NewRef (args [i]) : args [i];
				object? r;
				try {
					r = handler.DynamicInvoke (call);
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					throw ToJava (e.InnerException);
				}
				return IsRef (ret) ? Deref ((IntPtr) r!) : r;
			}));
		}

		public static bool IsRef (string desc) => desc [0] == 'L' || desc [0] == '[';

		/// <summary>A managed exception leaving an n_ handler, as the Java throwable it becomes.</summary>
		public static JavaException ToJava (Exception e)
		{
			if (e is JavaException je)
				return je;
			if (e is IJavaObject jo && jo.Handle != IntPtr.Zero && Deref (jo.Handle) is Throwable t)
				return new JavaException (t);
			// Any other managed exception becomes a java.lang.RuntimeException whose message is
			// the exception's type name and message. Mono.Android instead wraps such an exception
			// in a JavaProxyThrowable, which is a java.lang.Error.
			return new JavaException (new RuntimeException (e.GetType ().FullName + ": " + e.Message));
		}

		public static JavaException Throw (Throwable t) => new JavaException (t);

		// Members

		public static IntPtr MethodId (JClass c, string name, string sig)
		{
			var m = c.Find (name, sig) ?? FindInInterfaces (c, name, sig);
			if (m == null)
				throw Throw (new NoSuchMethodError (c.Name.Replace ('/', '.') + "." + name + sig));
			lock (gate) {
				// Every lookup appends a fresh id, so looking up the same method twice gives two
				// different ids and the list only grows. A JVM hands back the same jmethodID for
				// the same method.
				method_ids.Add (m);
				return new IntPtr (method_ids.Count - 1);
			}
		}

		static JMethod? FindInInterfaces (JClass c, string name, string sig)
		{
			if (!c.IsInterface)
				return null;
			var m = c.Methods.FirstOrDefault (x => x.Name == name && x.Sig == sig);
			if (m != null)
				return m;
			foreach (var t in ManagedTypes (c.Name).Where (x => x.IsInterface))
				foreach (var mi in t.GetMethods ()) {
					var reg = mi.GetCustomAttribute<RegisterAttribute> ();
					if (reg != null && reg.Name == name && reg.Signature == sig)
						return new JMethod (c, name, sig, (s, a) => throw new InvalidOperationException ("abstract"));
				}
			return null;
		}

		public static JMethod Method (IntPtr id) { lock (gate) return method_ids [(int) id]; }

		/// <summary>Calls a method: virtually on the object's class, or non-virtually on the given one.</summary>
		public static object? Invoke (object? self, JMethod m, object? [] args, JClass? nonvirtual = null)
		{
			if (m.Name == "<init>")
				return m.Body (null, args);
			// A null receiver raises a java.lang.RuntimeException whose message starts with
			// "java.lang.NullPointerException", not an actual NullPointerException. Anything
			// testing the throwable's class sees RuntimeException.
			if (self == null)
				throw Throw (new RuntimeException ("java.lang.NullPointerException: " + m.Name));
			return CallOn (nonvirtual ?? ClassOf (self), self, m.Name, m.Sig, args);
		}

		/// <summary>A Java-side call: the method of that name and arity on the object's class.</summary>
		public static object? Call (object? self, string name, params object? [] args)
		{
			if (self == null)
				throw Throw (new RuntimeException ("java.lang.NullPointerException: " + name));
			for (var c = ClassOf (self); c != null; c = c.Super) {
				// Overloads are told apart only by arity and by which arguments are arrays, and
				// the first match found from the object's own class upward wins. Java chooses an
				// overload by its declared parameter types.
				var m = c.Methods.FirstOrDefault (x => x.Name == name && x.Arity == args.Length && Fits (x, args));
				if (m != null)
					return m.Body (self, args);
			}
			throw Throw (new NoSuchMethodError (ClassOf (self).Name + "." + name));
		}

		/// <summary>A Java-side virtual call of the method of that name and signature.</summary>
		public static object? CallVirtual (object self, string name, string sig, params object? [] args) => CallOn (ClassOf (self), self, name, sig, args);

		static object? CallOn (JClass c, object self, string name, string sig, object? [] args) =>
			(c.Find (name, sig) ?? throw Throw (new NoSuchMethodError (name + sig))).Body (self, args);

		static bool Fits (JMethod m, object? [] args)
		{
			var d = ParamDescs (m.Sig);
			for (int i = 0; i < args.Length; i++)
				if (args [i] is Array != (d [i] [0] == '['))
					return false;
			return true;
		}

		public static object NewInstance (JClass c, string sig, object? [] args)
		{
			var bound = c;
			while (bound.CsType == null)
				bound = bound.Super!;
			var ctor = bound.Methods.FirstOrDefault (x => x.Name == "<init>" && x.Sig == sig)
				?? (sig == "()V" && c != bound ? null : throw Throw (new NoSuchMethodError (bound.Name + ".<init>" + sig)));
			var o = (JObject) (ctor == null ? new JObject () : ctor.Body (null, args)!);
			o.JClass = c;
			return o;
		}

		public static FieldInfo Field (object self, string id, bool isStatic)
		{
			int dot = id.IndexOf ('.');
			var name = id.Substring (0, dot);
			var sig = id.Substring (dot + 1);
			var t = isStatic ? (Type) self : self.GetType ();
			var f = t.GetField (name, BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
			if (f == null || Descriptor (f.FieldType, f) != sig)
				throw Throw (new NoSuchFieldError (name));
			return f;
		}

		public static bool JEquals (object? a, object? b) => a == null ? b == null : a is JObject j ? j.equals (b) : a.Equals (b);
		public static int JHash (object a) => a is JObject j ? j.hashCode () : a.GetHashCode ();
	}
}
