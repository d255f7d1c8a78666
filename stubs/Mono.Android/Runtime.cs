// Stand-in for the Mono.Android runtime (Android.Runtime, Java.Interop): the attributes, JNIEnv,
// peer members and marshalling that the binding calls, running on the in-process VM of JavaVM.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public struct JValue {
		internal long value;
		public JValue (IntPtr handle) { value = (long) handle; }
		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (IJavaObject? value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate is returned unchanged. Mono.Android wraps it so that a managed exception
		/// escaping the handler is raised in Java; in this stub, that conversion happens in the
		/// handler JavaVM.AddHandler builds.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		internal static object? [] Args (string sig, long* args)
		{
			var descs = JavaVM.ParamDescs (sig);
			var r = new object? [descs.Count];
			for (int i = 0; i < r.Length; i++)
				r [i] = Value (descs [i], args == null ? 0 : args [i]);
			return r;
		}

		internal static object? Value (string desc, long v) => desc [0] switch {
			'Z' => v != 0, 'I' => (int) v, 'J' => v, 'B' => (byte) v, _ => JavaVM.Deref (new IntPtr (v)),
		};

		internal static object? Call (IntPtr self, IntPtr cls, IntPtr id, JValue* args)
		{
			var m = JavaVM.Method (id);
			try {
				return JavaVM.Invoke (JavaVM.Deref (self), m, Args (m.Sig, (long*) args), cls == IntPtr.Zero ? null : (JClass) JavaVM.Deref (cls)!);
			} catch (JavaException e) {
				throw Java.Lang.Throwable.FromJava (e);
			}
		}

		public static bool CallBooleanMethod (IntPtr o, IntPtr id) => (bool) Call (o, IntPtr.Zero, id, null)!;
		public static bool CallBooleanMethod (IntPtr o, IntPtr id, JValue* args) => (bool) Call (o, IntPtr.Zero, id, args)!;
		public static int CallIntMethod (IntPtr o, IntPtr id) => (int) Call (o, IntPtr.Zero, id, null)!;
		public static int CallIntMethod (IntPtr o, IntPtr id, JValue* args) => (int) Call (o, IntPtr.Zero, id, args)!;
		public static long CallLongMethod (IntPtr o, IntPtr id) => (long) Call (o, IntPtr.Zero, id, null)!;
		public static long CallLongMethod (IntPtr o, IntPtr id, JValue* args) => (long) Call (o, IntPtr.Zero, id, args)!;
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr id) => JavaVM.NewRef (Call (o, IntPtr.Zero, id, null));
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr id, JValue* args) => JavaVM.NewRef (Call (o, IntPtr.Zero, id, args));
		public static void CallVoidMethod (IntPtr o, IntPtr id) => Call (o, IntPtr.Zero, id, null);
		public static void CallVoidMethod (IntPtr o, IntPtr id, JValue* args) => Call (o, IntPtr.Zero, id, args);
		public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr id) => (bool) Call (o, c, id, null)!;
		public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr id, JValue* args) => (bool) Call (o, c, id, args)!;
		public static int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr id, JValue* args) => (int) Call (o, c, id, args)!;
		public static long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr id) => (long) Call (o, c, id, null)!;
		public static long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr id, JValue* args) => (long) Call (o, c, id, args)!;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr id) => JavaVM.NewRef (Call (o, c, id, null));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr id, JValue* args) => JavaVM.NewRef (Call (o, c, id, args));
		public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr id) => Call (o, c, id, null);
		public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr id, JValue* args) => Call (o, c, id, args);

		public static IntPtr NewObject (IntPtr cls, IntPtr ctor, params JValue [] args)
		{
			fixed (JValue* p = args)
				return JavaVM.NewRef (Call (IntPtr.Zero, IntPtr.Zero, ctor, p));
		}

		public static IntPtr FindClass (string name) => Guard (() => JavaVM.NewRef (JavaVM.FindClass (name)));
		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => Guard (() => JavaVM.MethodId ((JClass) JavaVM.Deref (cls)!, name, sig));
		public static IntPtr GetObjectClass (IntPtr o) => JavaVM.NewRef (JavaVM.ClassOf (JavaVM.Deref (o)!));
		/// <summary>
		/// A null object gives false here, while JNI's IsInstanceOf returns true for null because
		/// null can be cast to any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr o, IntPtr cls) => o != IntPtr.Zero && JavaVM.ClassOf (JavaVM.Deref (o)!).IsAssignableTo ((JClass) JavaVM.Deref (cls)!);
		public static bool IsSameObject (IntPtr a, IntPtr b) => ReferenceEquals (JavaVM.Deref (a), JavaVM.Deref (b));
		public static string? GetClassNameFromInstance (IntPtr o) => JavaVM.ClassOf (JavaVM.Deref (o)!).Name.Replace ('/', '.');
		public static IntPtr NewGlobalRef (IntPtr o) => JavaVM.NewRef (JavaVM.Deref (o));
		public static void DeleteGlobalRef (IntPtr o) => JavaVM.DeleteRef (o);
		/// <summary>
		/// Unlike JNI, local and global references share one table and are deleted the same way. A
		/// local reference is never freed on its own when a call returns.
		/// </summary>
		public static void DeleteLocalRef (IntPtr o) => JavaVM.DeleteRef (o);
		public static IntPtr NewString (string? s) => JavaVM.NewRef (s);
		public static IntPtr ToLocalJniHandle (IJavaObject? o) => o == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (o.Handle));

		public static string? GetString (IntPtr s, JniHandleOwnership transfer)
		{
			var r = (string?) JavaVM.Deref (s);
			Release (s, transfer);
			return r;
		}

		internal static void Release (IntPtr h, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (h);
		}

		internal static T Guard<T> (Func<T> f)
		{
			try {
				return f ();
			} catch (JavaException e) {
				throw Java.Lang.Throwable.FromJava (e);
			}
		}

		public static IntPtr StartCreateInstance (string className, string sig) => Guard (() => JavaVM.NewRef (JavaVM.NewInstance (JavaVM.FindClass (className), sig, new object? [0])));
		/// <summary>
		/// The Java constructor has already run in StartCreateInstance, so this does nothing. In
		/// Mono.Android, StartCreateInstance only allocates the object and FinishCreateInstance
		/// runs the constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr o, string sig) {}

		internal static object? ToJava (object? v) => v switch {
			IJavaObject o => JavaVM.Deref (o.Handle),
			_ => v,
		};

		internal static object? FromJava (object? v, Type t) => v switch {
			null => null,
			string or int or long or bool => v,
			_ => Java.Lang.Object.GetObject (JavaVM.NewRef (v), JniHandleOwnership.TransferLocalRef, t.IsValueType || t == typeof (object) ? typeof (Java.Lang.Object) : t),
		};

		public static IntPtr NewArray (Array? a)
		{
			if (a == null)
				return IntPtr.Zero;
			if (a.GetType ().GetElementType ()!.IsPrimitive)
				return JavaVM.NewRef (a.Clone ());
			return JavaVM.NewRef (a.Cast<object?> ().Select (ToJava).ToArray ());
		}

		public static void CopyArray (Array? src, IntPtr dest)
		{
			if (src == null)
				return;
			var d = (Array) JavaVM.Deref (dest)!;
			for (int i = 0; i < src.Length; i++)
				d.SetValue (ToJava (src.GetValue (i)), i);
		}

		public static void CopyArray (IntPtr src, Array? dest)
		{
			if (dest == null)
				return;
			var s = (Array) JavaVM.Deref (src)!;
			for (int i = 0; i < dest.Length; i++)
				dest.SetValue (FromJava (s.GetValue (i), dest.GetType ().GetElementType ()!), i);
		}

		public static Array? GetArray (IntPtr a, JniHandleOwnership transfer, Type elementType)
		{
			var s = (Array?) JavaVM.Deref (a);
			Release (a, transfer);
			if (s == null)
				return null;
			var r = Array.CreateInstance (elementType, s.Length);
			for (int i = 0; i < r.Length; i++)
				r.SetValue (FromJava (s.GetValue (i), elementType), i);
			return r;
		}
	}

	public class JavaList : Java.Lang.Object, IList {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		internal List<object?> Items => ((JList) JavaVM.Deref (Handle)!).Items;
		protected virtual Type ElementType => typeof (Java.Lang.Object);

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList? list) => list == null ? IntPtr.Zero : JavaVM.NewRef (new JList (list.Cast<object?> ().Select (JNIEnv.ToJava)));

		public object? this [int index] { get => JNIEnv.FromJava (Items [index], ElementType); set => Items [index] = JNIEnv.ToJava (value); }
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object? value) { Items.Add (JNIEnv.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object? value) => IndexOf (value) >= 0;
		public int IndexOf (object? value) => Items.FindIndex (i => JavaVM.JEquals (i, JNIEnv.ToJava (value)));
		public void Insert (int index, object? value) => Items.Insert (index, JNIEnv.ToJava (value));
		public void Remove (object? value) { int i = IndexOf (value); if (i >= 0) Items.RemoveAt (i); }
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { for (int i = 0; i < Count; i++) array.SetValue (this [i], index + i); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ElementType => typeof (T);

		public static new JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T>? list) => JavaList.ToLocalJniHandle ((IList?) list?.ToList ());

		public new T this [int index] { get => (T) base [index]!; set => base [index] = value; }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { int i = IndexOf (item); if (i >= 0) RemoveAt (i); return i >= 0; }
		public void CopyTo (T [] array, int index) => base.CopyTo (array, index);
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}
}

namespace Java.Interop
{
	using Android.Runtime;

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) {}
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		internal long value;
		public JniArgumentValue (IntPtr handle) { value = (long) handle; }
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
	}

	public sealed class JniType {
		internal JniType (string name) { this.name = name; }
		readonly string name;
		IntPtr handle;
		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JNIEnv.FindClass (name);
				return new JniObjectReference (handle);
			}
		}
		internal JClass Class => (JClass) JavaVM.Deref (PeerReference.Handle)!;
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference StartCreateInstance (string sig, Type declaringType, JniArgumentValue* args)
		{
			var c = declaringType == members.ManagedPeerType ? members.JniPeerType.Class : JavaVM.ClassForManaged (declaringType);
			return new JniObjectReference (JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (c, sig, JNIEnv.Args (sig, (long*) args)))));
		}

		public void FinishCreateInstance (string sig, IJavaObject self, JniArgumentValue* args) {}

		object? Invoke (string id, IJavaObject self, JniArgumentValue* args, bool isVirtual)
		{
			int dot = id.IndexOf ('.');
			var m = JavaVM.Method (JNIEnv.GetMethodID (members.JniPeerType.PeerReference.Handle, id.Substring (0, dot), id.Substring (dot + 1)));
			var nonvirtual = isVirtual && self.GetType () != members.ManagedPeerType ? members.JniPeerType.Class : null;
			return JNIEnv.Guard (() => JavaVM.Invoke (JavaVM.Deref (self.Handle), m, JNIEnv.Args (m.Sig, (long*) args), nonvirtual));
		}

		public void InvokeVirtualVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Invoke (id, self, args, true);
		public bool InvokeVirtualBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Invoke (id, self, args, true)!;
		public int InvokeVirtualInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Invoke (id, self, args, true)!;
		public long InvokeVirtualInt64Method (string id, IJavaObject self, JniArgumentValue* args) => (long) Invoke (id, self, args, true)!;
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => new JniObjectReference (JavaVM.NewRef (Invoke (id, self, args, true)));
		public void InvokeAbstractVoidMethod (string id, IJavaObject self, JniArgumentValue* args) => Invoke (id, self, args, false);
		public bool InvokeAbstractBooleanMethod (string id, IJavaObject self, JniArgumentValue* args) => (bool) Invoke (id, self, args, false)!;
		public int InvokeAbstractInt32Method (string id, IJavaObject self, JniArgumentValue* args) => (int) Invoke (id, self, args, false)!;
		public long InvokeAbstractInt64Method (string id, IJavaObject self, JniArgumentValue* args) => (long) Invoke (id, self, args, false)!;
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaObject self, JniArgumentValue* args) => new JniObjectReference (JavaVM.NewRef (Invoke (id, self, args, false)));
	}

	public sealed class JniInstanceFields {
		static object? Get (string id, IJavaObject self) { var o = JavaVM.Deref (self.Handle)!; return JNIEnv.Guard (() => JavaVM.Field (o, id, false)).GetValue (o); }
		static void Set (string id, IJavaObject self, object? v) { var o = JavaVM.Deref (self.Handle)!; JNIEnv.Guard (() => JavaVM.Field (o, id, false)).SetValue (o, v); }
		public bool GetBooleanValue (string id, IJavaObject self) => (bool) Get (id, self)!;
		public int GetInt32Value (string id, IJavaObject self) => (int) Get (id, self)!;
		public long GetInt64Value (string id, IJavaObject self) => (long) Get (id, self)!;
		public JniObjectReference GetObjectValue (string id, IJavaObject self) => new JniObjectReference (JavaVM.NewRef (Get (id, self)));
		public void SetValue (string id, IJavaObject self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaObject self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaObject self, long value) => Set (id, self, value);
		public void SetValue (string id, IJavaObject self, JniObjectReference value) => Set (id, self, JavaVM.Deref (value.Handle));
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }
		public JniObjectReference GetObjectValue (string id)
		{
			var t = members.JniPeerType.Class.CsType!;
			return new JniObjectReference (JavaVM.NewRef (JNIEnv.Guard (() => JavaVM.Field (t, id, true)).GetValue (null)));
		}
	}

	public static class JavaObjectExtensions {
		public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject
		{
			if (instance == null || instance is TResult r)
				return (TResult?) instance;
			var c = typeof (TResult).GetCustomAttribute<RegisterAttribute> (false);
			if (!typeof (TResult).IsInterface && c != null && !JNIEnv.IsInstanceOf (instance.Handle, JNIEnv.FindClass (c.Name)))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (instance.Handle)}' to type '{c.Name.Replace ('/', '.')}'.");
			return (TResult) Java.Lang.Object.Wrap (instance.Handle, JniHandleOwnership.DoNotTransfer, typeof (TResult));
		}
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}

namespace Java.Nio { internal static class NamespaceAnchor {} }
namespace Android.Content { internal static class NamespaceAnchor {} }
namespace Android.Views { internal static class NamespaceAnchor {} }
