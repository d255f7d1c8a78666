/*
 * Lets managed code call a Java MetadataOutput object through IMetadataOutput, and lets Java call
 * managed implementations through the static n_OnMetadata callback. Construction validates the
 * handle against the interface and keeps a global reference to the object's concrete class.
 * OnMetadata resolves and caches its method ID against that class on first use, passes the
 * metadata handle as its only argument and expects no result. Dispose deletes the class reference
 * before the base release runs.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/MetadataOutput"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataOutput", DoNotGenerateAcw=true)]
	internal class IMetadataOutputInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutput {

		/// <summary>
		/// Global reference to the concrete class of the wrapped object; zero after Dispose.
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

		public static global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a MetadataOutput, before the base constructor
			// takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.metadata.MetadataOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a repeated Dispose from deleting the same global
			// reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed right after a global copy is made, so only the
			// global one outlives this frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "onMetadata"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/metadata/Metadata;)V"
		// Java name: "onMetadata"
		static Delegate cb_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_;

		static Delegate GetOnMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_Handler ()
		{
			// Built once and then reused from the static field for every later request.
			if (cb_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_ == null)
				cb_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_);
			return cb_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_;
		}

		static void n_OnMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The metadata handle belongs to the Java caller, so DoNotTransfer wraps it without
			// taking its reference.
			var metadata = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.Metadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.OnMetadata (metadata);
		}

		IntPtr id_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_;
		public unsafe void OnMetadata (global::Androidx.Media2.Exoplayer.External.Metadata.Metadata metadata)
		{
			// Looked up only on the first call; the signature must match the Java method exactly
			// or GetMethodID fails.
			if (id_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_ == IntPtr.Zero)
				id_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_ = JNIEnv.GetMethodID (class_ref, "onMetadata", "(Landroidx/media2/exoplayer/external/metadata/Metadata;)V");
			JValue* __args = stackalloc JValue [1];
			// A null metadata argument reaches Java as a null reference.
			__args [0] = new JValue (((object) metadata == null) ? IntPtr.Zero : metadata.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_, __args);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/MetadataOutput", typeof (IMetadataOutputInvoker));
	}
}
