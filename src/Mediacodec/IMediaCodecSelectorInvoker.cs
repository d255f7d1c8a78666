/*
 * Lets managed code ask a Java MediaCodecSelector for its passthrough decoder info and for the
 * decoders that handle a MIME type. It also supplies the callbacks through which Java reaches a
 * managed selector. Outbound, each member resolves its method ID once against the object's
 * concrete class and converts between Java objects, strings and lists on the way. Inbound, each
 * handler wraps an n_ method that finds the managed selector, calls it, and turns the result into
 * a local JNI handle. Construction validates the handle, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Mediacodec
{
	// Metadata.Name = "androidx/media2/exoplayer/external/mediacodec/MediaCodecSelector"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/mediacodec/MediaCodecSelector", DoNotGenerateAcw=true)]
	internal partial class IMediaCodecSelectorInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelector {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/mediacodec/MediaCodecSelector", typeof (IMediaCodecSelectorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The MediaCodecSelector interface class, used only by Validate. Calls resolve on
		/// class_ref instead.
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

		public static global::Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelector> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement MediaCodecSelector, naming the actual
		/// class in the InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.mediacodec.MediaCodecSelector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The global class reference taken here lives until Dispose; the temporary local reference
		/// is deleted straight away.
		/// </summary>
		public IMediaCodecSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getPassthroughDecoderInfo"
		// Metadata.JniSignature = "()Landroidx/media2/exoplayer/external/mediacodec/MediaCodecInfo;"
		static Delegate cb_GetPassthroughDecoderInfo;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and reused afterwards.
		/// </summary>
		static Delegate GetGetPassthroughDecoderInfoHandler ()
		{
			if (cb_GetPassthroughDecoderInfo == null)
				cb_GetPassthroughDecoderInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassthroughDecoderInfo);
			return cb_GetPassthroughDecoderInfo;
		}

		/// <summary>
		/// The managed PassthroughDecoderInfo is turned into a new local handle, which is what Java
		/// receives as its return value.
		/// </summary>
		static IntPtr n_GetPassthroughDecoderInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.PassthroughDecoderInfo);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetPassthroughDecoderInfo;
		public unsafe global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo PassthroughDecoderInfo {
			get {
				// Resolves getPassthroughDecoderInfo on first use and caches the ID in this
				// wrapper.
				if (id_GetPassthroughDecoderInfo == IntPtr.Zero)
					id_GetPassthroughDecoderInfo = JNIEnv.GetMethodID (class_ref, "getPassthroughDecoderInfo", "()Landroidx/media2/exoplayer/external/mediacodec/MediaCodecInfo;");
				// The local reference Java returns is handed over to the MediaCodecInfo wrapper
				// with TransferLocalRef.
				var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetPassthroughDecoderInfo), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.Name = "getDecoderInfos"
		// Metadata.JniSignature = "(Ljava/lang/String;ZZ)Ljava/util/List;"
		static Delegate cb_GetDecoderInfos_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the string-and-two-booleans callback once and caches it.
		/// </summary>
		static Delegate GetGetDecoderInfos_Ljava_lang_String_ZZHandler ()
		{
			if (cb_GetDecoderInfos_Ljava_lang_String_ZZ == null)
				cb_GetDecoderInfos_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_GetDecoderInfos_Ljava_lang_String_ZZ);
			return cb_GetDecoderInfos_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Java's MIME string is copied into a managed string, and the two flags arrive as JNI
		/// booleans.
		/// </summary>
		static IntPtr n_GetDecoderInfos_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_mimeType, bool requiresSecureDecoder, bool requiresTunnelingDecoder)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference to the caller.
			var mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
			// The managed list is converted into a Java list and returned to Java as a local
			// handle.
			var __ret = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo>.ToLocalJniHandle (__this.GetDecoderInfos (mimeType, requiresSecureDecoder, requiresTunnelingDecoder));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetDecoderInfos_Ljava_lang_String_ZZ;
		/// <summary>
		/// Builds a Java string, calls getDecoderInfos, converts the Java list it returns into a
		/// managed IList, and then deletes the string.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo> GetDecoderInfos (string mimeType, bool requiresSecureDecoder, bool requiresTunnelingDecoder)
		{
			if (id_GetDecoderInfos_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_GetDecoderInfos_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "getDecoderInfos", "(Ljava/lang/String;ZZ)Ljava/util/List;");
			// This local string reference belongs to the method until the delete after the call.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_mimeType);
			__args [1] = new JValue (requiresSecureDecoder);
			__args [2] = new JValue (requiresTunnelingDecoder);
			// The returned list reference passes to the JavaList wrapper with TransferLocalRef, so
			// the method does not free it.
			var __ret = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetDecoderInfos_Ljava_lang_String_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call and the list conversion, because Java reads the string
			// during getDecoderInfos.
			JNIEnv.DeleteLocalRef (native_mimeType);
			return __ret;
		}
	}
}
