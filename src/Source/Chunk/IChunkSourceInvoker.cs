/*
 * Lets managed code use a Java object that implements ChunkSource, and lets Java call into a
 * managed implementation of it. Construction checks the handle with Validate and keeps a global
 * reference to the object's runtime class. Each outgoing call resolves its JNI method ID against
 * that class on first use, caches it in a per-instance id_ field, packs arguments into a
 * stack-allocated JValue array in signature order and invokes the Java method. Incoming calls run
 * through the static n_ callbacks, reached via delegates cached by the Get...Handler methods,
 * which wrap the raw handles and forward to the managed IChunkSource.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Chunk
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/chunk/ChunkSource"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSource", DoNotGenerateAcw=true)]
	internal partial class IChunkSourceInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource {

		/// <summary>
		/// Static peer table keyed to the interface name; java_class_ref, used only by Validate,
		/// reads the interface class from it, whereas instance calls resolve against the
		/// per-instance class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/ChunkSource", typeof (IChunkSourceInvoker));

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

		/// <summary>
		/// Returns the runtime class captured in the constructor rather than java_class_ref, so the
		/// base type sees the concrete Java class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to a managed IChunkSource; transfer tells whether the result takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		public static global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the check runs before any wrapper state
		/// exists; a handle whose object is not a ChunkSource raises InvalidCastException naming
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.chunk.ChunkSource"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose and clears the field, so
		/// disposing twice deletes it only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets the class as a local reference, promotes it to a global one that stays valid after
		/// this JNI frame returns, then frees the local one so it does not occupy a local reference
		/// slot.
		/// </summary>
		public IChunkSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getAdjustedSeekPositionUs"
		// Metadata.JniSignature = "(JLandroidx/media2/exoplayer/external/SeekParameters;)J"
		static Delegate cb_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for getAdjustedSeekPositionUs on first request and caches
		/// it in the static field; its Func type lists the JNI environment, the Java this, the long
		/// position and the SeekParameters handle, and returns long.
		/// </summary>
		static Delegate GetGetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_Handler ()
		{
			if (cb_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ == null)
				cb_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_);
			return cb_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
		}

		/// <summary>
		/// Entry point when Java calls getAdjustedSeekPositionUs on a managed implementation: both
		/// handles are wrapped with DoNotTransfer, so the references stay owned by the JNI caller,
		/// and the managed result goes back as the Java long.
		/// </summary>
		static long n_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ (IntPtr jnienv, IntPtr native__this, long positionUs, IntPtr native_seekParameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var seekParameters = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.SeekParameters> (native_seekParameters, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetAdjustedSeekPositionUs (positionUs, seekParameters);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means the lookup has not happened yet for this
		/// wrapper.
		/// </summary>
		IntPtr id_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
		public unsafe long GetAdjustedSeekPositionUs (long positionUs, global::Androidx.Media2.Exoplayer.External.SeekParameters seekParameters)
		{
			// The signature (JLandroidx/media2/exoplayer/external/SeekParameters;)J reads as a
			// long, then a SeekParameters, returning a long, which is why two JValue slots are
			// filled in that order and CallLongMethod is used.
			if (id_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ == IntPtr.Zero)
				id_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ = JNIEnv.GetMethodID (class_ref, "getAdjustedSeekPositionUs", "(JLandroidx/media2/exoplayer/external/SeekParameters;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			// A null seekParameters reaches Java as a null reference (IntPtr.Zero) rather than
			// being dereferenced for its Handle.
			__args [1] = new JValue ((((object) seekParameters) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) seekParameters).Handle);
			var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_, __args);
			return __ret;
		}

		// Metadata.Name = "getNextChunk"
		// Metadata.JniSignature = "(JJLjava/util/List;Landroidx/media2/exoplayer/external/source/chunk/ChunkHolder;)V"
		static Delegate cb_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the getNextChunk callback; the Action type mirrors the void Java method, taking
		/// two longs and two object handles after the environment and this pointers.
		/// </summary>
		static Delegate GetGetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_Handler ()
		{
			if (cb_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_ == null)
				cb_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, IntPtr>) n_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_);
			return cb_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_;
		}

		/// <summary>
		/// Incoming call: the Java List handle becomes a JavaList of MediaChunk over that same Java
		/// list and the holder a ChunkHolder wrapper, both without taking ownership, before the
		/// managed GetNextChunk runs.
		/// </summary>
		static void n_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_ (IntPtr jnienv, IntPtr native__this, long playbackPositionUs, long loadPositionUs, IntPtr native_queue, IntPtr native__out)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.FromJniHandle (native_queue, JniHandleOwnership.DoNotTransfer);
			var @out = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkHolder> (native__out, JniHandleOwnership.DoNotTransfer);
			__this.GetNextChunk (playbackPositionUs, loadPositionUs, queue, @out);
		}
#pragma warning restore 0169

		IntPtr id_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_;
		public unsafe void GetNextChunk (long playbackPositionUs, long loadPositionUs, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue, global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkHolder @out)
		{
			if (id_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_ == IntPtr.Zero)
				id_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_ = JNIEnv.GetMethodID (class_ref, "getNextChunk", "(JJLjava/util/List;Landroidx/media2/exoplayer/external/source/chunk/ChunkHolder;)V");
			// ToLocalJniHandle yields a local JNI reference for queue; it is deleted right after
			// the Java call returns, so repeated calls from the same native frame do not pile up
			// local references.
			IntPtr native_queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.ToLocalJniHandle (queue);
			// Four slots follow the signature (JJLjava/util/List;L...ChunkHolder;)V in order:
			// playbackPositionUs in 0, loadPositionUs in 1, the list in 2 and the holder in 3,
			// with a void return read by CallVoidMethod.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (playbackPositionUs);
			__args [1] = new JValue (loadPositionUs);
			__args [2] = new JValue (native_queue);
			// @out is escaped because out is a C# keyword; a null holder becomes a Java null.
			__args [3] = new JValue ((((object) @out) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_GetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_, __args);
			JNIEnv.DeleteLocalRef (native_queue);
		}

		// Metadata.Name = "getPreferredQueueSize"
		// Metadata.JniSignature = "(JLjava/util/List;)I"
		static Delegate cb_GetPreferredQueueSize_JLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetPreferredQueueSize_JLjava_util_List_Handler ()
		{
			if (cb_GetPreferredQueueSize_JLjava_util_List_ == null)
				cb_GetPreferredQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_GetPreferredQueueSize_JLjava_util_List_);
			return cb_GetPreferredQueueSize_JLjava_util_List_;
		}

		/// <summary>
		/// Incoming call: wraps the list as n_GetNextChunk does, without taking ownership, and
		/// returns the managed implementation's int to Java.
		/// </summary>
		static int n_GetPreferredQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long playbackPositionUs, IntPtr native_queue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.FromJniHandle (native_queue, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetPreferredQueueSize (playbackPositionUs, queue);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetPreferredQueueSize_JLjava_util_List_;
		public unsafe int GetPreferredQueueSize (long playbackPositionUs, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue)
		{
			if (id_GetPreferredQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_GetPreferredQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "getPreferredQueueSize", "(JLjava/util/List;)I");
			// Same local-reference lifecycle as GetNextChunk: the list handle is created here,
			// passed in slot 1 and deleted after CallIntMethod, before the result is returned.
			IntPtr native_queue = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk>.ToLocalJniHandle (queue);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (playbackPositionUs);
			__args [1] = new JValue (native_queue);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetPreferredQueueSize_JLjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_queue);
			return __ret;
		}

		// Metadata.Name = "maybeThrowError"
		// Metadata.JniSignature = "()V"
		static Delegate cb_MaybeThrowError;
#pragma warning disable 0169
		/// <summary>
		/// Caches the maybeThrowError callback, whose delegate takes nothing beyond the environment
		/// and this pointers.
		/// </summary>
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_MaybeThrowError == null)
				cb_MaybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_MaybeThrowError;
		}

		/// <summary>
		/// Forwards to the managed MaybeThrowError; nothing is returned to Java.
		/// </summary>
		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		IntPtr id_MaybeThrowError;
		public unsafe void MaybeThrowError ()
		{
			// The ()V signature has no parameters, so the call uses the CallVoidMethod overload
			// without a JValue array.
			if (id_MaybeThrowError == IntPtr.Zero)
				id_MaybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_MaybeThrowError);
		}

		// Metadata.Name = "onChunkLoadCompleted"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;)V"
		static Delegate cb_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the onChunkLoadCompleted callback, which takes one object handle for the chunk.
		/// </summary>
		static Delegate GetOnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_Handler ()
		{
			if (cb_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ == null)
				cb_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_);
			return cb_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_;
		}

		/// <summary>
		/// Wraps the chunk handle as a Chunk without taking ownership, then forwards to the managed
		/// OnChunkLoadCompleted.
		/// </summary>
		static void n_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunk)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chunk = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (native_chunk, JniHandleOwnership.DoNotTransfer);
			__this.OnChunkLoadCompleted (chunk);
		}
#pragma warning restore 0169

		IntPtr id_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_;
		public unsafe void OnChunkLoadCompleted (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk chunk)
		{
			if (id_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ == IntPtr.Zero)
				id_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadCompleted", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;)V");
			JValue* __args = stackalloc JValue [1];
			// A null chunk is sent as IntPtr.Zero; otherwise the handle of its Java.Lang.Object
			// peer is passed.
			__args [0] = new JValue ((((object) chunk) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunk).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_, __args);
		}

		// Metadata.Name = "onChunkLoadError"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;ZLjava/lang/Exception;J)Z"
		static Delegate cb_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J;
#pragma warning disable 0169
		/// <summary>
		/// Caches the onChunkLoadError callback; its Func type carries the chunk handle, the
		/// cancelable flag, the exception handle and the long duration, and returns bool.
		/// </summary>
		static Delegate GetOnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_JHandler ()
		{
			if (cb_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J == null)
				cb_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, long, bool>) n_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J);
			return cb_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J;
		}

		/// <summary>
		/// Incoming call: the chunk and exception handles become managed wrappers without taking
		/// ownership, cancelable and blacklistDurationMs arrive as plain values, and the bool
		/// decision goes back to Java.
		/// </summary>
		static bool n_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J (IntPtr jnienv, IntPtr native__this, IntPtr native_chunk, bool cancelable, IntPtr native_e, long blacklistDurationMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var chunk = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (native_chunk, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_e, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.OnChunkLoadError (chunk, cancelable, e, blacklistDurationMs);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J;
		public unsafe bool OnChunkLoadError (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk chunk, bool cancelable, global::Java.Lang.Exception e, long blacklistDurationMs)
		{
			if (id_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J == IntPtr.Zero)
				id_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J = JNIEnv.GetMethodID (class_ref, "onChunkLoadError", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;ZLjava/lang/Exception;J)Z");
			// Signature (L...Chunk;ZLjava/lang/Exception;J)Z maps to chunk, boolean, exception and
			// long in slots 0 to 3, and the Z return is read with CallBooleanMethod.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue ((((object) chunk) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunk).Handle);
			__args [1] = new JValue (cancelable);
			// The exception type already derives from Java.Lang.Object, so its Handle is read
			// without the cast used for chunk; null becomes IntPtr.Zero.
			__args [2] = new JValue ((((object) e) == null) ? IntPtr.Zero : e.Handle);
			__args [3] = new JValue (blacklistDurationMs);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_OnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_J, __args);
			return __ret;
		}
	}
}
