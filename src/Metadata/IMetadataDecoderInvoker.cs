/*
 * Wraps a Java object that implements MetadataDecoder so managed code can call it as
 * IMetadataDecoder, and routes Java calls back into managed implementations. The constructor
 * checks the handle against the interface class, then keeps a global reference to the object's own
 * runtime class. Decode looks up the Java method ID against that reference on first use, caches
 * it, and invokes it over JNI. The static n_Decode callback runs the other direction: it unwraps
 * Java handles into managed peers and returns the result as a local handle.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/MetadataDecoder"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoder", DoNotGenerateAcw=true)]
	internal class IMetadataDecoderInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, taken in the constructor;
		/// Decode resolves its method ID against it, and Dispose sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the declared interface type, held by _members; Validate checks
		/// handles against this rather than against class_ref.
		/// </summary>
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

		public static global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is rejected here, before the
			// base constructor takes it over, with an InvalidCastException naming its actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.metadata.MetadataDecoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check plus the zeroing below make a second Dispose skip the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference for the invoker's lifetime and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "decode"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/metadata/MetadataInputBuffer;)Landroidx/media2/exoplayer/external/metadata/Metadata;"
		// Java name: "decode"
		static Delegate cb_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_;

		static Delegate GetDecode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_Handler ()
		{
			// The delegate is created once and kept in a static field, so later registrations
			// reuse the same instance.
			if (cb_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_ == null)
				cb_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_);
			return cb_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_;
		}

		static IntPtr n_Decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inputBuffer)
		{
			// Both handles are borrowed from the Java caller, so DoNotTransfer leaves their
			// references owned by Java.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var inputBuffer = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.MetadataInputBuffer> (native_inputBuffer, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (inputBuffer));
			return __ret;
		}

		IntPtr id_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_;
		public unsafe global::Androidx.Media2.Exoplayer.External.Metadata.Metadata Decode (global::Androidx.Media2.Exoplayer.External.Metadata.MetadataInputBuffer inputBuffer)
		{
			// The ID is resolved on the first call and reused after that; it is kept per instance
			// because class_ref can differ between wrapped objects.
			if (id_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_ == IntPtr.Zero)
				id_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Landroidx/media2/exoplayer/external/metadata/MetadataInputBuffer;)Landroidx/media2/exoplayer/external/metadata/Metadata;");
			JValue* __args = stackalloc JValue [1];
			// A null buffer is sent to Java as a null reference instead of reading Handle on it.
			__args [0] = new JValue (((object) inputBuffer == null) ? IntPtr.Zero : inputBuffer.Handle);
			// CallObjectMethod returns a new local reference, and TransferLocalRef hands it to the
			// returned wrapper to release.
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.Metadata> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_decode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds this type to the Java interface name; java_class_ref and ThresholdType are both
		/// read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/MetadataDecoder", typeof (IMetadataDecoderInvoker));
	}
}
