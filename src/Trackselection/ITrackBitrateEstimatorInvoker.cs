/*
 * Lets managed code call the Java `TrackBitrateEstimator.getBitrates` method through JNI, and lets
 * Java call a managed implementation of the same method. The constructor checks that the handle is
 * an instance of the Java type and keeps a global reference to the object's runtime class.
 * `GetBitrates` looks up its method ID against that class on first use, copies the arguments into
 * Java arrays and a list, and copies the arrays back after the call. `n_GetBitrates` does the
 * reverse for calls coming from Java. `Dispose` releases the class reference.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Trackselection {
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", DoNotGenerateAcw=true)]
	internal class ITrackBitrateEstimatorInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator {

		/// <summary>
		/// Binds to the Java type by its JNI name; `java_class_ref` reads the class handle from
		/// here for `Validate`.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", typeof (ITrackBitrateEstimatorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own class, set in the constructor and released
		/// in `Dispose`; method lookups and `ThresholdClass` use it.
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

		/// <summary>
		/// Returns the managed peer for the handle; `transfer` decides whether the wrapper takes
		/// over the reference.
		/// </summary>
		public static new global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a `TrackBitrateEstimator`
		/// throws `InvalidCastException` before anything is wrapped; the message names the handle's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.trackselection.TrackBitrateEstimator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second `Dispose` does not free the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrackBitrateEstimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives that frame, and the local
			// one is freed so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// The interface's `Register` attribute names this handler, so the runtime calls it when a
		/// managed class implementing `ITrackBitrateEstimator` is bound to Java.
		/// </summary>
		static Delegate GetGetBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayIHandler ()
		{
			if (cb_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI == null)
				cb_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI);
			return cb_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer without taking ownership of
		/// `this`, turns each argument into a managed array or list, and calls the managed
		/// `GetBitrates`. The result becomes a new Java array. Non-null managed arrays are then
		/// copied back into the Java arrays, so values the implementation wrote into `bitrates`
		/// reach the Java caller.
		/// </summary>
		static IntPtr n_GetBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_formats, IntPtr native_queue, IntPtr native_iterators, IntPtr native_bitrates)
		{
			global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.Format[] formats = (global::Androidx.Media2.Exoplayer.External.Format[]) JNIEnv.GetArray (native_formats, JniHandleOwnership.DoNotTransfer, typeof (global::Androidx.Media2.Exoplayer.External.Format));
			global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.FromJniHandle (native_queue, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator[] iterators = (global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator[]) JNIEnv.GetArray (native_iterators, JniHandleOwnership.DoNotTransfer, typeof (global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator));
			int[] bitrates = (int[]) JNIEnv.GetArray (native_bitrates, JniHandleOwnership.DoNotTransfer, typeof (int));
			int[] __ret = __this.GetBitrates (formats, queue, iterators, bitrates);
			IntPtr __ret_donotuse = JNIEnv.NewArray (__ret);
			if (formats != null)
				JNIEnv.CopyArray (formats, native_formats);
			if (iterators != null)
				JNIEnv.CopyArray (iterators, native_iterators);
			if (bitrates != null)
				JNIEnv.CopyArray (bitrates, native_bitrates);
			return __ret_donotuse;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero until the first call.
		/// </summary>
		IntPtr id_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI;
		public unsafe int[] GetBitrates (global::Androidx.Media2.Exoplayer.External.Format[] formats, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue, global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator[] iterators, int[] bitrates)
		{
			// The JNI signature must match the Java method exactly for the lookup to succeed.
			if (id_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI == IntPtr.Zero)
				id_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI = JNIEnv.GetMethodID (class_ref, "getBitrates", "([Landroidx/media2/exoplayer/external/Format;Ljava/util/List;[Landroidx/media2/exoplayer/external/source/chunk/MediaChunkIterator;[I)[I");
			// Each argument becomes a new local Java reference; these are copied back and freed
			// after the call.
			IntPtr native_formats = JNIEnv.NewArray (formats);
			IntPtr native_queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.ToLocalJniHandle (queue);
			IntPtr native_iterators = JNIEnv.NewArray (iterators);
			IntPtr native_bitrates = JNIEnv.NewArray (bitrates);
			// Holds the four arguments in the Java parameter order: formats, queue, iterators,
			// bitrates.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_formats);
			__args [1] = new JValue (native_queue);
			__args [2] = new JValue (native_iterators);
			__args [3] = new JValue (native_bitrates);
			// With `TransferLocalRef`, the local reference to the returned Java array is released
			// once it has been converted to `int[]`.
			int[] __ret = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayI, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			// Copies back into the caller's own arrays. For example, if the Java side fills a
			// 3-element `bitrates` with new values, the caller's `int[]` holds those same 3 values
			// afterwards.
			if (formats != null) {
				JNIEnv.CopyArray (native_formats, formats);
				JNIEnv.DeleteLocalRef (native_formats);
			}
			// The queue's reference is always freed, but changes to the Java list are not copied
			// back into `queue`.
			JNIEnv.DeleteLocalRef (native_queue);
			if (iterators != null) {
				JNIEnv.CopyArray (native_iterators, iterators);
				JNIEnv.DeleteLocalRef (native_iterators);
			}
			if (bitrates != null) {
				JNIEnv.CopyArray (native_bitrates, bitrates);
				JNIEnv.DeleteLocalRef (native_bitrates);
			}
			return __ret;
		}
	}

}
