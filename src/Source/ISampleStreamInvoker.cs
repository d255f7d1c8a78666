/*
 * Wraps a Java sample-stream object so managed code can call its isReady, maybeThrowError,
 * readData and skipData methods, and lets Java invoke a managed ISampleStream through the static
 * n_ callbacks. Each public member fetches its JNI method ID from class_ref on first use, caches
 * it in its own instance field, packs any arguments into a stack-allocated JValue array and makes
 * one typed JNIEnv call. Construction validates the handle and stores the object's class as a
 * global reference, which Dispose frees.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/SampleStream"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SampleStream", DoNotGenerateAcw=true)]
	internal partial class ISampleStreamInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ISampleStream {

		/// <summary>
		/// Named after the Java SampleStream interface, so java_class_ref and Validate check
		/// interface membership.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/SampleStream", typeof (ISampleStreamInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Source.ISampleStream GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISampleStream> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement SampleStream fails here with
			// InvalidCastException before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.SampleStream"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing class_ref makes Dispose repeatable without freeing the
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISampleStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's concrete class, held globally, is what every method ID below is
			// resolved against.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "isReady"
		// Metadata.JniSignature = "()Z"
		static Delegate cb_IsReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			// Built lazily and cached in a static field, so all instances share one wrapped
			// delegate for isReady callbacks.
			if (cb_IsReady == null)
				cb_IsReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_IsReady;
		}

		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java receiver without taking its reference, then
			// returns the managed property value as the JNI boolean result.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.IsReady;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_IsReady;
		public unsafe bool IsReady {
			get {
				// ()Z is a no-argument method returning boolean, so CallBooleanMethod is used with
				// no argument array.
				if (id_IsReady == IntPtr.Zero)
					id_IsReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Invoked through the instance handle, so the wrapped object's Java implementation
				// runs.
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_IsReady);
				return __ret;
			}
		}

		// Metadata.Name = "maybeThrowError"
		// Metadata.JniSignature = "()V"
		static Delegate cb_MaybeThrowError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_MaybeThrowError == null)
				cb_MaybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_MaybeThrowError;
		}

		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		IntPtr id_MaybeThrowError;
		public unsafe void MaybeThrowError ()
		{
			if (id_MaybeThrowError == IntPtr.Zero)
				id_MaybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			// Matches the ()V signature: called with no argument array and no result.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_MaybeThrowError);
		}

		// Metadata.Name = "readData"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I"
		static Delegate cb_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
#pragma warning disable 0169
		static Delegate GetReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZHandler ()
		{
			if (cb_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z == null)
				cb_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int>) n_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z);
			return cb_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
		}

		static int n_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_formatHolder, IntPtr native_buffer, bool formatRequired)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both argument handles stay owned by the Java caller, so they are wrapped with
			// DoNotTransfer; formatRequired arrives already converted to bool.
			var formatHolder = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.FormatHolder> (native_formatHolder, JniHandleOwnership.DoNotTransfer);
			var buffer = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ReadData (formatHolder, buffer, formatRequired);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
		public unsafe int ReadData (global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder, global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer, bool formatRequired)
		{
			// The signature spells out the three parameters in order (FormatHolder,
			// DecoderInputBuffer, boolean) and the int return, and must match the Java method
			// exactly or the lookup fails.
			if (id_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z == IntPtr.Zero)
				id_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z = JNIEnv.GetMethodID (class_ref, "readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I");
			// Three slots, filled in the same order as the signature's parameters.
			JValue* __args = stackalloc JValue [3];
			// A null holder or buffer becomes a zero handle, that is Java null; the Java method
			// decides what null means.
			__args [0] = new JValue ((((object) formatHolder) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formatHolder).Handle);
			__args [1] = new JValue ((((object) buffer) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [2] = new JValue (formatRequired);
			// The int comes straight from the Java method; this wrapper adds no interpretation of
			// its value.
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z, __args);
			return __ret;
		}

		// Metadata.Name = "skipData"
		// Metadata.JniSignature = "(J)I"
		static Delegate cb_SkipData_J;
#pragma warning disable 0169
		static Delegate GetSkipData_JHandler ()
		{
			if (cb_SkipData_J == null)
				cb_SkipData_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SkipData_J);
			return cb_SkipData_J;
		}

		/// <summary>
		/// positionUs arrives as a 64-bit jlong and is passed unchanged to the managed SkipData,
		/// whose int result goes back to Java.
		/// </summary>
		static int n_SkipData_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SkipData (positionUs);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_SkipData_J;
		public unsafe int SkipData (long positionUs)
		{
			if (id_SkipData_J == IntPtr.Zero)
				id_SkipData_J = JNIEnv.GetMethodID (class_ref, "skipData", "(J)I");
			JValue* __args = stackalloc JValue [1];
			// JValue keeps the full 64-bit value, so a position such as 5000000000 is passed
			// without truncation.
			__args [0] = new JValue (positionUs);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_SkipData_J, __args);
			return __ret;
		}
	}
}
