/*
 * Lets managed code drive a Java MediaChunkIterator and lets Java call a managed one. Outgoing
 * members resolve their JNI method IDs lazily against the wrapped object's own class, held as a
 * global reference from the constructor until Dispose, then invoke the Java method on the wrapped
 * handle. Incoming calls arrive at the static n_ callbacks through delegates cached by the
 * Get...Handler methods; each wraps the Java this pointer without taking ownership and forwards to
 * the managed IMediaChunkIterator.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Chunk
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/chunk/MediaChunkIterator"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/MediaChunkIterator", DoNotGenerateAcw=true)]
	internal partial class IMediaChunkIteratorInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/MediaChunkIterator", typeof (IMediaChunkIteratorInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (handle, transfer);
		}

		/// <summary>
		/// Runs in the base-constructor argument, so a handle to an object that is not a
		/// MediaChunkIterator raises InvalidCastException with its actual class name before any
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.chunk.MediaChunkIterator"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the field is zeroed before the base
		/// dispose, so a repeat call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is promoted to a global one kept in
		/// class_ref and then freed, leaving only the global reference for Dispose to release.
		/// </summary>
		public IMediaChunkIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getChunkEndTimeUs"
		// Metadata.JniSignature = "()J"
		static Delegate cb_GetChunkEndTimeUs;
#pragma warning disable 0169
		static Delegate GetGetChunkEndTimeUsHandler ()
		{
			if (cb_GetChunkEndTimeUs == null)
				cb_GetChunkEndTimeUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChunkEndTimeUs);
			return cb_GetChunkEndTimeUs;
		}

		/// <summary>
		/// Java reads the end time from a managed iterator through this callback, which returns the
		/// ChunkEndTimeUs property as the Java long.
		/// </summary>
		static long n_GetChunkEndTimeUs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ChunkEndTimeUs;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetChunkEndTimeUs;
		/// <summary>
		/// The Java getter getChunkEndTimeUs surfaces here as a read-only property; its method ID
		/// is looked up once per instance and reused on later reads.
		/// </summary>
		public unsafe long ChunkEndTimeUs {
			get {
				if (id_GetChunkEndTimeUs == IntPtr.Zero)
					id_GetChunkEndTimeUs = JNIEnv.GetMethodID (class_ref, "getChunkEndTimeUs", "()J");
				var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetChunkEndTimeUs);
				return __ret;
			}
		}

		// Metadata.Name = "getChunkStartTimeUs"
		// Metadata.JniSignature = "()J"
		static Delegate cb_GetChunkStartTimeUs;
#pragma warning disable 0169
		static Delegate GetGetChunkStartTimeUsHandler ()
		{
			if (cb_GetChunkStartTimeUs == null)
				cb_GetChunkStartTimeUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChunkStartTimeUs);
			return cb_GetChunkStartTimeUs;
		}

		/// <summary>
		/// Mirrors n_GetChunkEndTimeUs for the start time, returning ChunkStartTimeUs as the Java
		/// long.
		/// </summary>
		static long n_GetChunkStartTimeUs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ChunkStartTimeUs;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetChunkStartTimeUs;
		public unsafe long ChunkStartTimeUs {
			get {
				if (id_GetChunkStartTimeUs == IntPtr.Zero)
					id_GetChunkStartTimeUs = JNIEnv.GetMethodID (class_ref, "getChunkStartTimeUs", "()J");
				var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetChunkStartTimeUs);
				return __ret;
			}
		}

		// Metadata.Name = "getDataSpec"
		// Metadata.JniSignature = "()Landroidx/media2/exoplayer/external/upstream/DataSpec;"
		static Delegate cb_GetDataSpec;
#pragma warning disable 0169
		static Delegate GetGetDataSpecHandler ()
		{
			if (cb_GetDataSpec == null)
				cb_GetDataSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSpec);
			return cb_GetDataSpec;
		}

		/// <summary>
		/// The managed DataSpec is turned into a new local JNI reference for the return value,
		/// which Java receives from this native call.
		/// </summary>
		static IntPtr n_GetDataSpec (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.DataSpec);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetDataSpec;
		public unsafe global::Androidx.Media2.Exoplayer.External.Upstream.DataSpec DataSpec {
			get {
				if (id_GetDataSpec == IntPtr.Zero)
					id_GetDataSpec = JNIEnv.GetMethodID (class_ref, "getDataSpec", "()Landroidx/media2/exoplayer/external/upstream/DataSpec;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// DataSpec wrapper, so this getter does not delete it separately.
				var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.DataSpec> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetDataSpec), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		// Metadata.Name = "isEnded"
		// Metadata.JniSignature = "()Z"
		static Delegate cb_IsEnded;
#pragma warning disable 0169
		static Delegate GetIsEndedHandler ()
		{
			if (cb_IsEnded == null)
				cb_IsEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnded);
			return cb_IsEnded;
		}

		/// <summary>
		/// Returns the managed IsEnded value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsEnded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.IsEnded;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_IsEnded;
		public unsafe bool IsEnded {
			get {
				if (id_IsEnded == IntPtr.Zero)
					id_IsEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_IsEnded);
				return __ret;
			}
		}

		// Metadata.Name = "next"
		// Metadata.JniSignature = "()Z"
		static Delegate cb_Next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_Next == null)
				cb_Next = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Next);
			return cb_Next;
		}

		static bool n_Next (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Next ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Next;
		/// <summary>
		/// Calls next on the Java iterator and returns its boolean result unchanged; this wrapper
		/// adds no check against IsEnded.
		/// </summary>
		public unsafe bool Next ()
		{
			if (id_Next == IntPtr.Zero)
				id_Next = JNIEnv.GetMethodID (class_ref, "next", "()Z");
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_Next);
			return __ret;
		}

		// Metadata.Name = "reset"
		// Metadata.JniSignature = "()V"
		static Delegate cb_Reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_Reset == null)
				cb_Reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_Reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		IntPtr id_Reset;
		/// <summary>
		/// Invokes reset through the ()V signature with no arguments and nothing returned.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_Reset == IntPtr.Zero)
				id_Reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Reset);
		}
	}
}
