/*
 * Managed peer for the Java Loader class plus its nested callback types: ICallback with load
 * canceled, completed and error notifications, IReleaseCallback with one release notification, and
 * the opaque LoadErrorAction result. Each interface has an internal invoker that wraps a Java
 * implementation. The invoker validates the handle's type on construction, keeps a global
 * reference to the object's class, resolves method IDs on first use and packs arguments into
 * JValue slots in JNI-signature order. The n_ methods carry calls from Java into a managed
 * implementation, and the Register attribute on each interface member names the handler getter
 * that supplies its delegate.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Upstream
{
	// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader", DoNotGenerateAcw=true)]
	public sealed partial class Loader : global::Java.Lang.Object {
		/// <summary>
		/// Member table bound to the Loader class; class_ref and ThresholdClass both read the same
		/// static class handle from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/Loader", typeof (Loader));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Loader reference; transfer sets whether this wrapper owns it.
		/// </summary>
		internal Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader$Callback"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader$Callback", "", "Androidx.Media2.Exoplayer.External.Upstream.Loader/ICallbackInvoker")]
		public partial interface ICallback : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The third Register argument names the static handler getter and its type inside the
			/// Media2Exoplayer assembly. The runtime uses that getter to link the Java method to a
			/// managed implementation. The JNI signature takes a Loadable, two longs and a boolean.
			/// </summary>
			[Register ("onLoadCanceled", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJZ)V", "GetOnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZHandler:Androidx.Media2.Exoplayer.External.Upstream.Loader/ICallbackInvoker, Media2Exoplayer")]
			void OnLoadCanceled (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, bool released);

			/// <summary>
			/// Same linkage as OnLoadCanceled, without the final boolean; loadable is typed as a
			/// plain Java object rather than a Loadable wrapper.
			/// </summary>
			[Register ("onLoadCompleted", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJ)V", "GetOnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJHandler:Androidx.Media2.Exoplayer.External.Upstream.Loader/ICallbackInvoker, Media2Exoplayer")]
			void OnLoadCompleted (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs);

			/// <summary>
			/// The only callback that returns a value: Java expects a LoadErrorAction back, and a
			/// Java IOException plus an int count travel with the two timing longs.
			/// </summary>
			[Register ("onLoadError", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;", "GetOnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_IHandler:Androidx.Media2.Exoplayer.External.Upstream.Loader/ICallbackInvoker, Media2Exoplayer")]
			global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction? OnLoadError (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException? error, int errorCount);

		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader$Callback"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader$Callback", DoNotGenerateAcw=true)]
		internal partial class ICallbackInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback {

			/// <summary>
			/// Static table bound to the Loader$Callback interface name; Validate checks incoming
			/// handles against its class handle.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/Loader$Callback", typeof (ICallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the handle's real Java class when it does not
			/// implement Loader$Callback. Because this runs in the base-constructor argument, no
			/// invoker is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.upstream.Loader.Callback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it, so member calls after Dispose
			/// have no class to resolve against.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global one so the
				// method IDs cached in this invoker stay tied to a live class.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			// Metadata.Name = "onLoadCanceled"
			// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJZ)V"
			static Delegate cb_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ;
	#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate around the static n_ method on first request and keeps it in
			/// the static field for every later registration.
			/// </summary>
			static Delegate GetOnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZHandler ()
			{
				if (cb_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ == null)
					cb_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long, bool>) n_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ);
				return cb_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ;
			}

			static void n_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The loadable handle is wrapped as a plain Java object, not transferred, because
				// the Java caller still owns it.
				var loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadCanceled (loadable, elapsedRealtimeMs, loadDurationMs, released);
			}
	#pragma warning restore 0169

			IntPtr id_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ;
			public unsafe void OnLoadCanceled (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
			{
				// Resolved once for this invoker against the object's own class, then reused on
				// each call.
				if (id_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ == IntPtr.Zero)
					id_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJZ)V");
				// Four slots in signature order (L, J, J, Z): the loadable handle,
				// elapsedRealtimeMs, loadDurationMs and released.
				JValue* __args = stackalloc JValue [4];
				// A null loadable is passed as a Java null instead of dereferencing its Handle.
				__args [0] = new JValue ((((object) loadable) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				__args [3] = new JValue (released);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnLoadCanceled_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJZ, __args);
			}

			// Metadata.Name = "onLoadCompleted"
			// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJ)V"
			static Delegate cb_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ;
	#pragma warning disable 0169
			static Delegate GetOnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJHandler ()
			{
				if (cb_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ == null)
					cb_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ);
				return cb_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ;
			}

			static void n_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs)
			{
				// Both handles are borrowed from the Java call; the two longs pass through as they
				// are.
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				__this.OnLoadCompleted (loadable, elapsedRealtimeMs, loadDurationMs);
			}
	#pragma warning restore 0169

			IntPtr id_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ;
			public unsafe void OnLoadCompleted (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs)
			{
				if (id_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ == IntPtr.Zero)
					id_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJ)V");
				// Three slots for (L, J, J): the same layout as OnLoadCanceled without the
				// released flag.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((((object) loadable) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnLoadCompleted_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJ, __args);
			}

			// Metadata.Name = "onLoadError"
			// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;"
			static Delegate cb_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I;
	#pragma warning disable 0169
			static Delegate GetOnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_IHandler ()
			{
				if (cb_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I == null)
					cb_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr, int, IntPtr>) n_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I);
				return cb_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I;
			}

			/// <summary>
			/// Wraps the loadable and the IOException from borrowed handles, calls the managed
			/// OnLoadError and returns the resulting LoadErrorAction as a new local reference for
			/// Java.
			/// </summary>
			static IntPtr n_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, IntPtr native_error, int errorCount)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var loadable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_loadable, JniHandleOwnership.DoNotTransfer);
				var error = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_error, JniHandleOwnership.DoNotTransfer);
				var __ret = JNIEnv.ToLocalJniHandle (__this.OnLoadError (loadable, elapsedRealtimeMs, loadDurationMs, error, errorCount));
				return __ret;
			}
	#pragma warning restore 0169

			IntPtr id_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I;
			public unsafe global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction? OnLoadError (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException? error, int errorCount)
			{
				// The signature's return type is Loader$LoadErrorAction, so the call below uses
				// CallObjectMethod rather than a void call.
				if (id_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I == IntPtr.Zero)
					id_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Landroidx/media2/exoplayer/external/upstream/Loader$Loadable;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;");
				// Five slots in signature order (L, J, J, L, I): loadable, the two timings, the
				// IOException handle and errorCount.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue ((((object) loadable) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				// A null error is passed as a Java null; otherwise its handle is sent unchanged.
				__args [3] = new JValue ((((object) error) == null) ? IntPtr.Zero : error.Handle);
				__args [4] = new JValue (errorCount);
				// The returned local reference is given to the LoadErrorAction wrapper through
				// TransferLocalRef, so the wrapper frees it.
				var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_OnLoadError_Landroidx_media2_exoplayer_external_upstream_Loader_Loadable_JJLjava_io_IOException_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader$ReleaseCallback"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader$ReleaseCallback", "", "Androidx.Media2.Exoplayer.External.Upstream.Loader/IReleaseCallbackInvoker")]
		public partial interface IReleaseCallback : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// Links onLoaderReleased, a ()V method, to the handler getter on
			/// IReleaseCallbackInvoker.
			/// </summary>
			[Register ("onLoaderReleased", "()V", "GetOnLoaderReleasedHandler:Androidx.Media2.Exoplayer.External.Upstream.Loader/IReleaseCallbackInvoker, Media2Exoplayer")]
			void OnLoaderReleased ();

		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader$ReleaseCallback"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader$ReleaseCallback", DoNotGenerateAcw=true)]
		internal partial class IReleaseCallbackInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Upstream.Loader.IReleaseCallback {

			/// <summary>
			/// Static table bound to the Loader$ReleaseCallback interface name, used for the type
			/// check in Validate.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/Loader$ReleaseCallback", typeof (IReleaseCallbackInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
			/// Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Androidx.Media2.Exoplayer.External.Upstream.Loader.IReleaseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.IReleaseCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement Loader$ReleaseCallback before
			/// the base constructor takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.upstream.Loader.ReleaseCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if it is still set, then zeroes it, so
			/// Dispose is harmless to repeat.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IReleaseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the class to a global reference for later method-ID lookups and frees
				// the temporary local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			// Metadata.Name = "onLoaderReleased"
			// Metadata.JniSignature = "()V"
			static Delegate cb_OnLoaderReleased;
	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate around n_OnLoaderReleased on first request.
			/// </summary>
			static Delegate GetOnLoaderReleasedHandler ()
			{
				if (cb_OnLoaderReleased == null)
					cb_OnLoaderReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoaderReleased);
				return cb_OnLoaderReleased;
			}

			static void n_OnLoaderReleased (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed IReleaseCallback behind the borrowed handle and notifies it;
				// there are no arguments or result to convert.
				var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.IReleaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLoaderReleased ();
			}
	#pragma warning restore 0169

			IntPtr id_OnLoaderReleased;
			public unsafe void OnLoaderReleased ()
			{
				// Resolved once per invoker on class_ref; it is a no-argument void call on the
				// wrapped object.
				if (id_OnLoaderReleased == IntPtr.Zero)
					id_OnLoaderReleased = JNIEnv.GetMethodID (class_ref, "onLoaderReleased", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnLoaderReleased);
			}
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction", DoNotGenerateAcw=true)]
		public sealed partial class LoadErrorAction : global::Java.Lang.Object {
			/// <summary>
			/// Opaque peer for Loader$LoadErrorAction with no members here; OnLoadError results are
			/// wrapped in this type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction", typeof (LoadErrorAction));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; OnLoadError passes TransferLocalRef here, so the
			/// wrapper takes ownership of the returned local reference.
			/// </summary>
			internal LoadErrorAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
