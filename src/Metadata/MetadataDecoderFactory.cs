/*
 * Exposes the Java MetadataDecoderFactory's static DEFAULT field and wraps Java factory objects as
 * IMetadataDecoderFactory. MetadataDecoderFactory reads the field through its static peer members
 * each time Default is read; MetadataDecoderFactoryConsts is an obsolete subclass registered under
 * the same Java name. The invoker validates a handle, keeps a global reference to its concrete
 * class, and resolves the IDs of createDecoder and supportsFormat lazily against it. Each method
 * also has a static callback that unwraps the Java arguments and calls the managed implementation,
 * so Java can reach managed factories, and CreateDecoder hands back its result as an
 * IMetadataDecoder wrapper.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	public abstract partial class MetadataDecoderFactory : global::Java.Lang.Object {

		/// <summary>
		/// The internal constructor keeps code outside this assembly from subclassing the type, so
		/// it serves only as the holder of the static field.
		/// </summary>
		internal MetadataDecoderFactory ()
		{
		}

		// Metadata.Name = "DEFAULT"
		// Metadata.JniSignature = "Landroidx/media2/exoplayer/external/metadata/MetadataDecoderFactory;"
		// Java name: "DEFAULT"
		[global::Android.Runtime.Register ("DEFAULT")]
		public static unsafe global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory Default {
			get {
				// The field key is the Java field name and its JNI type signature joined by a dot.
				const string __id = "DEFAULT.Landroidx/media2/exoplayer/external/metadata/MetadataDecoderFactory;";
			try {
					// Nothing is cached, so every read of Default fetches the field over JNI
					// again; the local reference it yields is transferred to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Static field reads for DEFAULT go through these peer members, keyed by the Java class
		/// name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", typeof (MetadataDecoderFactory));
	}

	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'MetadataDecoderFactory' type. This type will be removed in a future release.", true)]
	public abstract partial class MetadataDecoderFactoryConsts : global::Androidx.Media2.Exoplayer.External.Metadata.MetadataDecoderFactory {

		/// <summary>
		/// With a private constructor and an error-level Obsolete attribute, any use of this type
		/// fails to compile while the name still resolves.
		/// </summary>
		private MetadataDecoderFactoryConsts ()
		{
		}
	}

	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	internal class IMetadataDecoderFactoryInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory {

		/// <summary>
		/// Global reference to the wrapped factory's concrete class; both method IDs are resolved
		/// against it.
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

		public static global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a MetadataDecoderFactory throws here, naming its real
			// Java class, before the base constructor takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.metadata.MetadataDecoderFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the zeroing together make a repeated Dispose delete the global
			// reference at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMetadataDecoderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, so a global copy is kept for later ID
			// lookups and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "createDecoder"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/Format;)Landroidx/media2/exoplayer/external/metadata/MetadataDecoder;"
		// Java name: "createDecoder"
		static Delegate cb_createDecoder_Landroidx_media2_exoplayer_external_Format_;

		static Delegate GetCreateDecoder_Landroidx_media2_exoplayer_external_Format_Handler ()
		{
			// Created on first request and kept in the static field; later requests reuse the same
			// delegate.
			if (cb_createDecoder_Landroidx_media2_exoplayer_external_Format_ == null)
				cb_createDecoder_Landroidx_media2_exoplayer_external_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDecoder_Landroidx_media2_exoplayer_external_Format_);
			return cb_createDecoder_Landroidx_media2_exoplayer_external_Format_;
		}

		static IntPtr n_CreateDecoder_Landroidx_media2_exoplayer_external_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The format handle is only borrowed from Java, so DoNotTransfer leaves its reference
			// with the caller.
			var format = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			// The decoder the managed factory returns goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDecoder (format));
			return __ret;
		}

		IntPtr id_createDecoder_Landroidx_media2_exoplayer_external_Format_;
		public unsafe global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder CreateDecoder (global::Androidx.Media2.Exoplayer.External.Format format)
		{
			// Resolved once per instance on first use; a signature that does not match the Java
			// method makes the lookup fail.
			if (id_createDecoder_Landroidx_media2_exoplayer_external_Format_ == IntPtr.Zero)
				id_createDecoder_Landroidx_media2_exoplayer_external_Format_ = JNIEnv.GetMethodID (class_ref, "createDecoder", "(Landroidx/media2/exoplayer/external/Format;)Landroidx/media2/exoplayer/external/metadata/MetadataDecoder;");
			JValue* __args = stackalloc JValue [1];
			// A null format is passed to Java as a null reference rather than reading Handle on
			// it.
			__args [0] = new JValue (((object) format == null) ? IntPtr.Zero : format.Handle);
			// The local reference from CallObjectMethod is transferred to the IMetadataDecoder
			// wrapper, which becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDecoder_Landroidx_media2_exoplayer_external_Format_, __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.Name = "supportsFormat"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/Format;)Z"
		// Java name: "supportsFormat"
		static Delegate cb_supportsFormat_Landroidx_media2_exoplayer_external_Format_;

		static Delegate GetSupportsFormat_Landroidx_media2_exoplayer_external_Format_Handler ()
		{
			if (cb_supportsFormat_Landroidx_media2_exoplayer_external_Format_ == null)
				cb_supportsFormat_Landroidx_media2_exoplayer_external_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsFormat_Landroidx_media2_exoplayer_external_Format_);
			return cb_supportsFormat_Landroidx_media2_exoplayer_external_Format_;
		}

		static bool n_SupportsFormat_Landroidx_media2_exoplayer_external_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var format = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			// A boolean needs no handle conversion, so the result is returned as it is.
			bool __ret = __this.SupportsFormat (format);
			return __ret;
		}

		IntPtr id_supportsFormat_Landroidx_media2_exoplayer_external_Format_;
		public unsafe bool SupportsFormat (global::Androidx.Media2.Exoplayer.External.Format format)
		{
			if (id_supportsFormat_Landroidx_media2_exoplayer_external_Format_ == IntPtr.Zero)
				id_supportsFormat_Landroidx_media2_exoplayer_external_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Landroidx/media2/exoplayer/external/Format;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (((object) format == null) ? IntPtr.Zero : format.Handle);
			// CallBooleanMethod yields a managed bool directly, so unlike CreateDecoder there is
			// no wrapper and no reference to transfer.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_supportsFormat_Landroidx_media2_exoplayer_external_Format_, __args);
		}

		/// <summary>
		/// Binds the invoker to the Java interface name; java_class_ref and ThresholdType come from
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", typeof (IMetadataDecoderFactoryInvoker));
	}
}
