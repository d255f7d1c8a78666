/*
 * Exposes the Java annotation type PlaylistType to managed code as an interface, plus an invoker
 * class that wraps a Java object implementing it. Calls to the interface members on an invoker go
 * through JNI to the wrapped object's annotationType, equals, hashCode and toString. Each invoker
 * looks up a method ID the first time the method is called and caches it. In the other direction,
 * the static handler getters build delegates that Java can call into; these wrap the incoming
 * handle as a managed peer and dispatch to its managed implementation. The constructor checks the
 * handle's type and takes a global reference to the object's class, and Dispose releases that
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist {
	public partial class HlsMediaPlaylist {
		/// <summary>
		/// Java annotation interface androidx.media2.exoplayer.external.source.hls.playlist.HlsMediaPlaylist.PlaylistType;
		/// its values are the PLAYLIST_TYPE_ constants.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$PlaylistType", "", "Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist/IPlaylistTypeInvoker")]
		public interface IPlaylistType : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// The third Register argument names a handler getter on the invoker, in the form
			/// "getter:type, assembly". That getter supplies the native callback for this member
			/// when Java calls it on a managed implementation.
			/// </summary>
			[global::Android.Runtime.Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist/IPlaylistTypeInvoker, Media2Exoplayer")]
			global::Java.Lang.Class AnnotationType ();

			[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist/IPlaylistTypeInvoker, Media2Exoplayer")]
			bool Equals (global::Java.Lang.Object obj);

			[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist/IPlaylistTypeInvoker, Media2Exoplayer")]
			int GetHashCode ();

			[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist/IPlaylistTypeInvoker, Media2Exoplayer")]
			string ToString ();
		}

		/// <summary>
		/// Java interface androidx.media2.exoplayer.external.source.hls.playlist.HlsMediaPlaylist.PlaylistType.
		/// </summary>
		/// <java-name>
		/// androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$PlaylistType
		/// </java-name>
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$PlaylistType", DoNotGenerateAcw=true)]
		internal class IPlaylistTypeInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType {
			/// <summary>
			/// Peer member table keyed by the Java type name of the annotation. java_class_ref,
			/// JniPeerMembers and ThresholdType all read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$PlaylistType", typeof (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistTypeInvoker));

			/// <summary>
			/// Class reference for the annotation type itself, used only by Validate for the
			/// instance check. It is separate from the per-instance class_ref, which is the wrapped
			/// object's own runtime class.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Returns the runtime class of the wrapped object rather than the annotation type, so
			/// base-class lookups resolve against the concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor sets it,
			/// Dispose releases it, and every GetMethodID call below resolves against it.
			/// </summary>
			IntPtr class_ref;

			public static global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType GetObject (IntPtr handle, JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType> (handle, transfer);
			/// <summary>
			/// Runs inside the base constructor call, before any peer state exists. A handle whose
			/// object is not an instance of PlaylistType fails here with InvalidCastException, and
			/// the message names both Java types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.hls.playlist.HlsMediaPlaylist.PlaylistType"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a repeated Dispose does
			/// not delete it twice. Only then does the base release the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPlaylistTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame. It is promoted to a global reference for the invoker's lifetime,
				// and the local copy is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// The delegate wrapping n_AnnotationType is built on first request and reused for
			/// every later registration.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Java-side entry point. It wraps native__this without taking ownership of the
			/// reference, calls the managed AnnotationType, and returns the result as a fresh local
			/// handle for the Java caller.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			public global::Java.Lang.Class AnnotationType ()
			{
				// Method ID cached per instance, with zero meaning it has not been looked up yet.
				// Because the lookup uses class_ref, it depends on the constructor having run and
				// Dispose not yet having cleared it.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The Class wrapper receives the returned local reference with TransferLocalRef,
				// so the wrapper frees it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java still owns the argument's local reference, so the wrapper uses
				// DoNotTransfer and does not delete it.
				var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// One stack-allocated JValue carries obj, matching the single Object parameter in
				// the "(Ljava/lang/Object;)Z" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.IPlaylistType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string __ret = __this.ToString ();
				// The managed string is turned into a new Java string, and its local handle
				// becomes the return value to Java.
				return JNIEnv.NewString (__ret);
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and frees the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
