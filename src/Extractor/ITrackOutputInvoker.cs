/*
 * Lets managed code push a format, sample bytes and per-sample metadata into a Java TrackOutput,
 * and supplies the native callbacks through which Java reaches a managed TrackOutput. The two
 * sampleData overloads share one Java name, so each has its own delegate, handler, n_ method and
 * cached method ID, told apart by the full JNI signature. Outbound calls resolve IDs on the
 * object's concrete class in class_ref. Inbound calls find the managed object behind the Java this
 * pointer and forward the unwrapped arguments. Construction validates the handle, and Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Extractor
{
	// Metadata.Name = "androidx/media2/exoplayer/external/extractor/TrackOutput"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/extractor/TrackOutput", DoNotGenerateAcw=true)]
	internal partial class ITrackOutputInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/extractor/TrackOutput", typeof (ITrackOutputInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The TrackOutput interface class, used only for the instance check in Validate.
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

		public static global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement TrackOutput throws InvalidCastException,
			// naming its actual class, before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.extractor.TrackOutput"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose skip a second
		/// DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref is the global copy of the object's own class, and every method ID below is
		/// resolved against it. The local reference is dropped straight after the copy is made.
		/// </summary>
		public ITrackOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "format"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/Format;)V"
		static Delegate cb_Format_Landroidx_media2_exoplayer_external_Format_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native delegate once and caches it; later requests return the cached
		/// instance.
		/// </summary>
		static Delegate GetFormat_Landroidx_media2_exoplayer_external_Format_Handler ()
		{
			if (cb_Format_Landroidx_media2_exoplayer_external_Format_ == null)
				cb_Format_Landroidx_media2_exoplayer_external_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Format_Landroidx_media2_exoplayer_external_Format_);
			return cb_Format_Landroidx_media2_exoplayer_external_Format_;
		}

		/// <summary>
		/// Both the object and the format are looked up with DoNotTransfer, so the Java caller
		/// keeps its references. A zero format handle reaches the managed Format as null.
		/// </summary>
		static void n_Format_Landroidx_media2_exoplayer_external_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var format = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Format> (native_format, JniHandleOwnership.DoNotTransfer);
			__this.Format (format);
		}
#pragma warning restore 0169

		IntPtr id_Format_Landroidx_media2_exoplayer_external_Format_;
		public unsafe void Format (global::Androidx.Media2.Exoplayer.External.Format format)
		{
			// The ID is resolved on the first call and kept in the instance field afterwards.
			if (id_Format_Landroidx_media2_exoplayer_external_Format_ == IntPtr.Zero)
				id_Format_Landroidx_media2_exoplayer_external_Format_ = JNIEnv.GetMethodID (class_ref, "format", "(Landroidx/media2/exoplayer/external/Format;)V");
			JValue* __args = stackalloc JValue [1];
			// A null format is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((((object) format) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Format_Landroidx_media2_exoplayer_external_Format_, __args);
		}

		// Metadata.Name = "sampleData"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;IZ)I"
		static Delegate cb_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the ExtractorInput overload only; the ParsableByteArray overload
		/// keeps its own delegate.
		/// </summary>
		static Delegate GetSampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZHandler ()
		{
			if (cb_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ == null)
				cb_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, int>) n_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ);
			return cb_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ;
		}

		/// <summary>
		/// The input is wrapped as IExtractorInput without taking its reference, and the int the
		/// managed SampleData returns goes back to Java unchanged.
		/// </summary>
		static int n_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_input, int length, bool allowEndOfInput)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput> (native_input, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SampleData (input, length, allowEndOfInput);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ;
		/// <summary>
		/// The signature string has to name ExtractorInput, int and boolean in this order; a
		/// mismatch would resolve no method or the wrong overload.
		/// </summary>
		public unsafe int SampleData (global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput input, int length, bool allowEndOfInput)
		{
			if (id_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ == IntPtr.Zero)
				id_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ = JNIEnv.GetMethodID (class_ref, "sampleData", "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;IZ)I");
			// The three slots follow the signature order: input handle, length, allowEndOfInput.
			// Java's int result is returned as it comes.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((((object) input) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [1] = new JValue (length);
			__args [2] = new JValue (allowEndOfInput);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ, __args);
			return __ret;
		}

		// Metadata.Name = "sampleData"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/util/ParsableByteArray;I)V"
		static Delegate cb_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the ParsableByteArray overload, separate from the ExtractorInput
		/// one.
		/// </summary>
		static Delegate GetSampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_IHandler ()
		{
			if (cb_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I == null)
				cb_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I);
			return cb_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I;
		}

		/// <summary>
		/// Wraps the byte array without taking its reference and forwards it with the length. There
		/// is no result to return.
		/// </summary>
		static void n_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I (IntPtr jnienv, IntPtr native__this, IntPtr native_data, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Util.ParsableByteArray> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.SampleData (data, length);
		}
#pragma warning restore 0169

		IntPtr id_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I;
		/// <summary>
		/// A null data argument is sent as a zero handle. length is passed through without being
		/// checked against the array.
		/// </summary>
		public unsafe void SampleData (global::Androidx.Media2.Exoplayer.External.Util.ParsableByteArray data, int length)
		{
			if (id_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I == IntPtr.Zero)
				id_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I = JNIEnv.GetMethodID (class_ref, "sampleData", "(Landroidx/media2/exoplayer/external/util/ParsableByteArray;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((((object) data) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			__args [1] = new JValue (length);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I, __args);
		}

		// Metadata.Name = "sampleMetadata"
		// Metadata.JniSignature = "(JIIILandroidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData;)V"
		static Delegate cb_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the seven-argument native method once: environment, object, four
		/// primitives and the crypto handle.
		/// </summary>
		static Delegate GetSampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_Handler ()
		{
			if (cb_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ == null)
				cb_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, IntPtr>) n_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_);
			return cb_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_;
		}

		/// <summary>
		/// The four primitives pass straight through. encryptionData is wrapped with DoNotTransfer
		/// and is null when Java passes null.
		/// </summary>
		static void n_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ (IntPtr jnienv, IntPtr native__this, long timeUs, int flags, int size, int offset, IntPtr native_encryptionData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var encryptionData = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.TrackOutputCryptoData> (native_encryptionData, JniHandleOwnership.DoNotTransfer);
			__this.SampleMetadata (timeUs, flags, size, offset, encryptionData);
		}
#pragma warning restore 0169

		IntPtr id_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_;
		public unsafe void SampleMetadata (long timeUs, int flags, int size, int offset, global::Androidx.Media2.Exoplayer.External.Extractor.TrackOutputCryptoData encryptionData)
		{
			if (id_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ == IntPtr.Zero)
				id_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ = JNIEnv.GetMethodID (class_ref, "sampleMetadata", "(JIIILandroidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData;)V");
			// The five slots follow the "(JIIIL...CryptoData;)V" order, so a call such as
			// SampleMetadata (23000, 1, 2, 0, null) fills them with time 23000, flags 1, size 2,
			// offset 0 and a zero handle.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (timeUs);
			__args [1] = new JValue (flags);
			__args [2] = new JValue (size);
			__args [3] = new JValue (offset);
			__args [4] = new JValue ((((object) encryptionData) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionData).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_, __args);
		}
	}
}
