/*
 * Wraps a Java object that implements the SequenceableLoader$Callback interface so managed code
 * can call it, and gives Java a static entry point into a managed implementation. The constructor
 * checks the handle's type and keeps a global reference to the object's class.
 * OnContinueLoadingRequested resolves its method ID against that class on first use and forwards
 * the call, while n_OnContinueLoadingRequested carries calls the other way. Dispose releases the
 * class reference before the base class releases the object.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/SequenceableLoader$Callback"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SequenceableLoader$Callback", DoNotGenerateAcw=true)]
	internal partial class ISequenceableLoaderCallbackInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallback {

		/// <summary>
		/// Peer-member table keyed by the interface's Java name and shared by every instance;
		/// java_class_ref and ThresholdType both read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/SequenceableLoader$Callback", typeof (ISequenceableLoaderCallbackInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs in the base-constructor argument. A handle whose object does not
			// implement the interface therefore throws InvalidCastException, naming the object's
			// real class, before any wrapper takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.SequenceableLoader.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after it turn a second Dispose into a no-op instead of
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISequenceableLoaderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so later calls can still resolve method IDs,
			// and the local is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "onContinueLoadingRequested"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/source/SequenceableLoader;)V"
		static Delegate cb_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on the first request and keeps it in a static field, so
		/// every later request returns the same delegate.
		/// </summary>
		static Delegate GetOnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_Handler ()
		{
			if (cb_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_ == null)
				cb_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_);
			return cb_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_;
		}

		static void n_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			// Both handles belong to the Java caller, hence DoNotTransfer: the managed wrappers
			// borrow them and never delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var source = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_source, JniHandleOwnership.DoNotTransfer);
			__this.OnContinueLoadingRequested (source);
		}
#pragma warning restore 0169

		IntPtr id_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_;
		public unsafe void OnContinueLoadingRequested (global::Java.Lang.Object source)
		{
			// The method ID is looked up by name and JNI signature once per wrapper and reused on
			// later calls.
			if (id_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_ == IntPtr.Zero)
				id_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_ = JNIEnv.GetMethodID (class_ref, "onContinueLoadingRequested", "(Landroidx/media2/exoplayer/external/source/SequenceableLoader;)V");
			JValue* __args = stackalloc JValue [1];
			// A null source is passed to Java as a zero handle, which Java receives as null.
			__args [0] = new JValue ((((object) source) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_, __args);
		}
	}
}
