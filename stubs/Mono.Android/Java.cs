// Stand-in for the Mono.Android runtime's Java.Lang, Java.IO, Android.OS and Android.Net types:
// managed peers of Java objects held by the in-process VM of JavaVM.cs.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang
{
	static class Peer {
		internal static IntPtr Bind (object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var o = JavaVM.Deref (handle);
			var global = JavaVM.NewRef (o);
			JNIEnv.Release (handle, transfer);
			if (JavaVM.PeerOf (o) == null)
				JavaVM.SetPeer (o, peer);
			return global;
		}

		internal static void Unbind (object peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var o = JavaVM.Deref (handle);
			if (JavaVM.PeerOf (o) == peer)
				JavaVM.SetPeer (o, null);
			JavaVM.DeleteRef (handle);
		}

		internal static unsafe object? Call (IJavaObject self, string name, string sig, params object? [] args)
		{
			var o = JavaVM.Deref (self.Handle);
			return JNIEnv.Guard (() => JavaVM.Invoke (o, JavaVM.Method (JavaVM.MethodId (JavaVM.ClassOf (o!), name, sig)), args));
		}
	}

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			var c = JavaVM.ClassForManaged (GetType ());
			handle = Peer.Bind (this, JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (c, "()V", new object? [0]))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = Peer.Bind (this, value, transfer); }

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { Peer.Unbind (this, handle); handle = IntPtr.Zero; }

		public override bool Equals (object? obj) => obj is IJavaObject o && (bool) Peer.Call (this, "equals", "(Ljava/lang/Object;)Z", JavaVM.Deref (o.Handle))!;
		public override int GetHashCode () => (int) Peer.Call (this, "hashCode", "()I")!;
		public override string? ToString () => (string?) Peer.Call (this, "toString", "()Ljava/lang/String;");

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T?) GetObject (handle, transfer, typeof (T));
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		internal static IJavaObject? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JavaVM.PeerOf (JavaVM.Deref (handle));
			if (peer is IJavaObject p && type.IsInstanceOfType (peer) && p.Handle != IntPtr.Zero) {
				JNIEnv.Release (handle, transfer);
				return p;
			}
			return Wrap (handle, transfer, type);
		}

		/// <summary>A new wrapper: the interface's Invoker, or the most derived bound class of the object that is a T.</summary>
		internal static IJavaObject Wrap (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (type.IsInterface) {
				var reg = type.GetCustomAttribute<RegisterAttribute> (false)!;
				type = type.Assembly.GetType (reg.Connector!.Replace ('/', '+'), true)!;
			} else {
				for (var c = JavaVM.ClassOf (JavaVM.Deref (handle)!); c != null; c = c.Super) {
					var t = c.ManagedPeer != null && type.IsAssignableFrom (c.ManagedPeer) ? c.ManagedPeer
						: JavaVM.ManagedTypes (c.Name).FirstOrDefault (m => !m.IsAbstract && !m.IsInterface && type.IsAssignableFrom (m));
					if (t != null) {
						type = t;
						break;
					}
				}
			}
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null)!;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = Peer.Bind (this, value, transfer); }
		public void Dispose () { Peer.Unbind (this, handle); handle = IntPtr.Zero; }

		public override string Message => handle == IntPtr.Zero ? base.Message : (string?) Peer.Call (this, "getMessage", "()Ljava/lang/String;") ?? "";

		/// <summary>A Java throwable leaving a JNI call, as the managed class bound to its Java class.</summary>
		internal static Throwable FromJava (JavaException e) =>
			(Throwable) Object.GetObject (JavaVM.NewRef (e.Throwable), JniHandleOwnership.TransferLocalRef, typeof (Throwable))!;

		protected unsafe void Create (string sig, string? message)
		{
			if (handle != IntPtr.Zero)
				return;
			var c = JavaVM.ClassForManaged (GetType ());
			SetHandle (JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (c, sig, new object? [] { message }))), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Exception (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { Create ("(Ljava/lang/String;)V", message); }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Long (long value) : base (JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (JavaVM.FindClass ("java/lang/Long"), "(J)V", new object? [] { value }))), JniHandleOwnership.TransferLocalRef) {}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Comparable", "", "")]
	public interface IComparable : IJavaObject {
		int CompareTo (Object o);
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public IOException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { Create ("(Ljava/lang/String;)V", message); }
	}
}

namespace Android.OS
{
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject {
		Java.Lang.Object? CreateFromParcel (Parcel source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Java.Lang.Object? CreateFromParcel (Parcel source) =>
			GetObject<Java.Lang.Object> (JavaVM.NewRef (Java.Lang.Peer.Call (this, "createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", JavaVM.Deref (source.Handle))), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		public Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// A new Parcel is constructed on every call here, while Android's Parcel.obtain hands out
		/// a recycled instance from a pool when one is free.
		/// </summary>
		public static Parcel Obtain () => new Parcel (JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (JavaVM.FindClass ("android/os/Parcel"), "()V", new object? [0]))), JniHandleOwnership.TransferLocalRef);
		public void SetDataPosition (int pos) => Java.Lang.Peer.Call (this, "setDataPosition", "(I)V", pos);
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object {
		public Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// This builds the Java object through a String constructor, while Android's Uri.Parse
		/// calls the static parse method of the abstract android.net.Uri class.
		/// </summary>
		public static Uri Parse (string uriString) => new Uri (JNIEnv.Guard (() => JavaVM.NewRef (JavaVM.NewInstance (JavaVM.FindClass ("android/net/Uri"), "(Ljava/lang/String;)V", new object? [] { uriString }))), JniHandleOwnership.TransferLocalRef);
	}
}
