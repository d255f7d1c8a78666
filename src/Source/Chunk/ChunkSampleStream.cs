/*
 * Wraps a Java chunk sample stream object so managed code can call it, and so Java can call
 * managed overrides of it through registered handlers. Each Java method gets two paths. The first
 * is a public virtual member that looks up a JNI method ID once, packs the arguments into a
 * stack-allocated JValue array and calls into Java. The second is a static n_ callback that Java
 * reaches through a cached delegate; it finds the managed peer and invokes that same virtual
 * member. The outer type also acts as the loader's callback and forwards its loosely typed load
 * events to the Chunk-typed overloads. A sealed nested wrapper covers the embedded stream returned
 * by SelectEmbeddedTrack, and an interface plus its invoker carry the release notification in both
 * directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Media2.Exoplayer.External.Source.Chunk {
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends androidx.media2.exoplayer.external.source.chunk.ChunkSource"})]
	public class ChunkSampleStream : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ISampleStream, global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader, global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback, global::Androidx.Media2.Exoplayer.External.Upstream.Loader.IReleaseCallback {
		// Resolves the Java class by its JNI name and ties it to this managed type. The class
		// handle, the peer type reported to the runtime and the primaryTrackType field accessors
		// all come from this one static object.
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream", typeof (ChunkSampleStream));

		// JNI class handle used for every method-ID lookup in this class. It is read from the peer
		// type on each access rather than kept in a field of its own.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the runtime the shared member table, so peer lookups and the instance field access
		// in PrimaryTrackType resolve against the Java class named above.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Works with ThresholdType to decide how each call dispatches. When the object's runtime
		// type is exactly this class, the call uses Java's virtual dispatch. When it is a managed
		// subclass, the call is made nonvirtually against this class. Java then runs its own
		// implementation instead of bouncing back into the subclass override that may be calling
		// base.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() before every Java call. Any managed subclass makes the two
		// differ, which switches every call to the nonvirtual form.
		protected override global::System.Type ThresholdType {
			get { return typeof (ChunkSampleStream); }
		}

		// Wraps an existing Java object handle. transfer says whether this wrapper takes over the
		// given JNI reference or leaves it with the caller. No public constructor exists, so
		// instances only come from Java objects handed to managed code or from subclasses that
		// chain to this one.
		protected ChunkSampleStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Delegate through which Java reaches n_GetBufferedPositionUs. It stays null until the
		// runtime first asks for it and is then reused.
		static Delegate cb_getBufferedPositionUs;
#pragma warning disable 0169
		// Named in the Register attribute on BufferedPositionUs. The runtime calls it when a
		// managed subclass is registered with Java, so that Java's getBufferedPositionUs can be
		// routed to managed code.
		static Delegate GetGetBufferedPositionUsHandler ()
		{
			// The check and the assignment are not locked. Concurrent first requests may each
			// build a delegate, and whichever is stored last is kept; each one wraps the same
			// static method.
			if (cb_getBufferedPositionUs == null)
				cb_getBufferedPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPositionUs);
			return cb_getBufferedPositionUs;
		}

		// Entry point from Java. native__this is resolved to its managed peer with DoNotTransfer
		// because the JNI reference belongs to the calling native frame. The value then comes from
		// the virtual property, so a managed override is what Java sees.
		static long n_GetBufferedPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPositionUs;
		}
#pragma warning restore 0169

		// Cached JNI method ID for getBufferedPositionUs with signature ()J, which takes no
		// arguments and returns a Java long. IntPtr.Zero means it has not been looked up yet.
		static IntPtr id_getBufferedPositionUs;
		public virtual unsafe long BufferedPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='getBufferedPositionUs' and count(parameter)=0]"
			[Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler")]
			get {
				// Looked up on first use only and reused afterwards, since a JNI method ID stays
				// valid while its class is loaded.
				if (id_getBufferedPositionUs == IntPtr.Zero)
					id_getBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				try {

					// Exact type uses the ordinary virtual Java call. A managed subclass uses a
					// nonvirtual call to this class's Java implementation, which an override
					// calling base.BufferedPositionUs needs to avoid calling itself again. The
					// long result is returned unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getBufferedPositionUs);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getBufferedPositionUs);
				} finally {
				}
			}
		}

		// Cached delegate for Java calls into n_GetChunkSource, created on first request by the
		// handler below.
		static Delegate cb_getChunkSource;
#pragma warning disable 0169
		static Delegate GetGetChunkSourceHandler ()
		{
			if (cb_getChunkSource == null)
				cb_getChunkSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChunkSource);
			return cb_getChunkSource;
		}

		// Java expects a raw object handle back from this callback, so the managed result is
		// converted before returning.
		static IntPtr n_GetChunkSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the managed result, so Java
			// receives a handle it owns in its own frame after this callback returns.
			return JNIEnv.ToLocalJniHandle (__this.ChunkSource);
		}
#pragma warning restore 0169

		static IntPtr id_getChunkSource;
		// Typed as Java.Lang.Object because the Java class is generic in T, bounded by
		// ChunkSource, and the type argument is erased. Callers use JavaCast to reach the
		// interface they need.
		public virtual unsafe global::Java.Lang.Object ChunkSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='getChunkSource' and count(parameter)=0]"
			[Register ("getChunkSource", "()Landroidx/media2/exoplayer/external/source/chunk/ChunkSource;", "GetGetChunkSourceHandler")]
			get {
				// Method ID for getChunkSource, whose signature returns a ChunkSource object;
				// looked up once, then reused.
				if (id_getChunkSource == IntPtr.Zero)
					id_getChunkSource = JNIEnv.GetMethodID (class_ref, "getChunkSource", "()Landroidx/media2/exoplayer/external/source/chunk/ChunkSource;");
				try {

					// GetObject with TransferLocalRef makes the wrapper own the local reference
					// returned by the call, so no separate DeleteLocalRef is needed. A null Java
					// result yields a null managed value.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getChunkSource), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getChunkSource), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Cached delegate for Java calls to isReady, built by GetIsReadyHandler.
		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		// Resolves the peer without taking ownership of the handle and returns the virtual
		// IsReady, so a subclass override decides the boolean Java receives.
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		// Method ID for isReady with signature ()Z, a no-argument method returning a Java boolean.
		static IntPtr id_isReady;
		public virtual unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {

					// Virtual Java call for the exact type; a nonvirtual call against this class
					// when a managed subclass is calling through to the base.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
				} finally {
				}
			}
		}

		// Cached delegate for Java calls to getNextLoadPositionUs.
		static Delegate cb_getNextLoadPositionUs;
#pragma warning disable 0169
		static Delegate GetGetNextLoadPositionUsHandler ()
		{
			if (cb_getNextLoadPositionUs == null)
				cb_getNextLoadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextLoadPositionUs);
			return cb_getNextLoadPositionUs;
		}

		// Java-to-managed route for getNextLoadPositionUs. The long from the virtual property goes
		// back to Java unchanged.
		static long n_GetNextLoadPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextLoadPositionUs;
		}
#pragma warning restore 0169

		// Method ID for getNextLoadPositionUs with signature ()J.
		static IntPtr id_getNextLoadPositionUs;
		public virtual unsafe long NextLoadPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='getNextLoadPositionUs' and count(parameter)=0]"
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler")]
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				try {

					// Same dispatch rule as the other members: virtual for the exact type,
					// nonvirtual for managed subclasses. The Java long is returned unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getNextLoadPositionUs);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getNextLoadPositionUs);
				} finally {
				}
			}
		}

		// Cached delegate for Java calls to continueLoading(long).
		static Delegate cb_continueLoading_J;
#pragma warning disable 0169
		// Handler named in the Register attribute on ContinueLoading. The delegate's type is
		// Func<jnienv, this, long, bool> and mirrors the JNI signature (J)Z.
		static Delegate GetContinueLoading_JHandler ()
		{
			if (cb_continueLoading_J == null)
				cb_continueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContinueLoading_J);
			return cb_continueLoading_J;
		}

		// Wraps the Java object without ownership and forwards positionUs to the virtual
		// ContinueLoading; its bool result goes back to Java.
		static bool n_ContinueLoading_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueLoading (positionUs);
		}
#pragma warning restore 0169

		// Method ID for continueLoading with signature (J)Z: one long argument and a boolean
		// result.
		static IntPtr id_continueLoading_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='continueLoading' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler")]
		public virtual unsafe bool ContinueLoading (long positionUs)
		{
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			try {
				// One JValue per Java parameter, allocated on the stack. The array only lives
				// until this method returns, which covers the synchronous JNI call that reads it.
				JValue* __args = stackalloc JValue [1];
				// positionUs is passed as a jlong with no conversion of units or range.
				__args [0] = new JValue (positionUs);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_continueLoading_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_continueLoading_J, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to discardBuffer(long, boolean).
		static Delegate cb_discardBuffer_JZ;
#pragma warning disable 0169
		static Delegate GetDiscardBuffer_JZHandler ()
		{
			if (cb_discardBuffer_JZ == null)
				cb_discardBuffer_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_DiscardBuffer_JZ);
			return cb_discardBuffer_JZ;
		}

		// Java-to-managed route. Both primitive arguments arrive by value and are forwarded
		// unchanged to the virtual DiscardBuffer.
		static void n_DiscardBuffer_JZ (IntPtr jnienv, IntPtr native__this, long positionUs, bool toKeyframe)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DiscardBuffer (positionUs, toKeyframe);
		}
#pragma warning restore 0169

		// Method ID for discardBuffer with signature (JZ)V: a long, then a boolean, with no
		// result.
		static IntPtr id_discardBuffer_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='discardBuffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("discardBuffer", "(JZ)V", "GetDiscardBuffer_JZHandler")]
		public virtual unsafe void DiscardBuffer (long positionUs, bool toKeyframe)
		{
			if (id_discardBuffer_JZ == IntPtr.Zero)
				id_discardBuffer_JZ = JNIEnv.GetMethodID (class_ref, "discardBuffer", "(JZ)V");
			try {
				// Two slots, one for each Java parameter.
				JValue* __args = stackalloc JValue [2];
				// Order matches the Java signature (JZ): the long goes first, then the boolean.
				// Swapping them would hand Java values of the wrong JNI kinds.
				__args [0] = new JValue (positionUs);
				__args [1] = new JValue (toKeyframe);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_discardBuffer_JZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_discardBuffer_JZ, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to getAdjustedSeekPositionUs(long, SeekParameters).
		static Delegate cb_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
#pragma warning disable 0169
		static Delegate GetGetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_Handler ()
		{
			if (cb_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ == null)
				cb_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, long>) n_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_);
			return cb_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
		}

		// Java passes the SeekParameters object as a raw handle. It is wrapped here before the
		// virtual method runs.
		static long n_GetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ (IntPtr jnienv, IntPtr native__this, long positionUs, IntPtr native_seekParameters)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer, so the reference stays owned by the Java caller's frame.
			// A null handle yields a null seekParameters.
			global::Androidx.Media2.Exoplayer.External.SeekParameters seekParameters = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.SeekParameters> (native_seekParameters, JniHandleOwnership.DoNotTransfer);
			return __this.GetAdjustedSeekPositionUs (positionUs, seekParameters);
		}
#pragma warning restore 0169

		// Method ID for getAdjustedSeekPositionUs with signature
		// (JLandroidx/media2/exoplayer/external/SeekParameters;)J, which returns a long.
		static IntPtr id_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='getAdjustedSeekPositionUs' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='androidx.media2.exoplayer.external.SeekParameters']]"
		[Register ("getAdjustedSeekPositionUs", "(JLandroidx/media2/exoplayer/external/SeekParameters;)J", "GetGetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_Handler")]
		public virtual unsafe long GetAdjustedSeekPositionUs (long positionUs, global::Androidx.Media2.Exoplayer.External.SeekParameters seekParameters)
		{
			if (id_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ == IntPtr.Zero)
				id_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_ = JNIEnv.GetMethodID (class_ref, "getAdjustedSeekPositionUs", "(JLandroidx/media2/exoplayer/external/SeekParameters;)J");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (positionUs);
				// A null managed argument is passed as IntPtr.Zero, which Java sees as null.
				// Otherwise the wrapper's current handle is passed, so that wrapper must not be
				// disposed before the call.
				__args [1] = new JValue (seekParameters == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekParameters).Handle);

				// Returns the long Java computes from positionUs and seekParameters; no adjustment
				// is made on the managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_, __args);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to maybeThrowError().
		static Delegate cb_maybeThrowError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		// Java-to-managed route. A managed override of MaybeThrowError runs here when Java calls
		// the method on a managed subclass instance.
		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		// Method ID for maybeThrowError with signature ()V.
		static IntPtr id_maybeThrowError;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='maybeThrowError' and count(parameter)=0]"
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler")]
		public virtual unsafe void MaybeThrowError ()
		{
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			try {

				// A Java exception thrown by maybeThrowError is raised in managed code by the JNI
				// call helper, so callers see it as a managed exception from this method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_maybeThrowError);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_maybeThrowError);
			} finally {
			}
		}

		// Cached delegate for Java calls to onLoadCanceled(Chunk, long, long, boolean).
		static Delegate cb_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ;
#pragma warning disable 0169
		static Delegate GetOnLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZHandler ()
		{
			if (cb_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ == null)
				cb_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long, bool>) n_OnLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ);
			return cb_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ;
		}

		// Java supplies the canceled loadable as a handle. It is wrapped as Chunk, and the two
		// longs and the flag pass through unchanged.
		static void n_OnLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership, so the Java caller keeps its reference. A null handle
			// yields a null loadable.
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (native_loadable, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadCanceled (loadable, elapsedRealtimeMs, loadDurationMs, released);
		}
#pragma warning restore 0169

		// Method ID for onLoadCanceled. The Chunk parameter type is part of the signature, which
		// keeps this overload apart from the loader callback's Object-typed form.
		static IntPtr id_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='onLoadCanceled' and count(parameter)=4 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.Chunk'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("onLoadCanceled", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJZ)V", "GetOnLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZHandler")]
		public virtual unsafe void OnLoadCanceled (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			if (id_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ == IntPtr.Zero)
				id_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJZ)V");
			try {
				// Four slots in Java parameter order: Chunk, long, long, boolean.
				JValue* __args = stackalloc JValue [4];
				// A null loadable is sent as Java null; otherwise its handle is sent.
				__args [0] = new JValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				__args [3] = new JValue (released);

				// Virtual Java call for the exact type; nonvirtual against this class for managed
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onLoadCanceled_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJZ, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to onLoadCompleted(Chunk, long, long).
		static Delegate cb_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ;
#pragma warning disable 0169
		static Delegate GetOnLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJHandler ()
		{
			if (cb_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ == null)
				cb_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ);
			return cb_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ;
		}

		// Wraps both the Java object and the loadable without ownership, then runs the virtual
		// OnLoadCompleted.
		static void n_OnLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (native_loadable, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadCompleted (loadable, elapsedRealtimeMs, loadDurationMs);
		}
#pragma warning restore 0169

		// Method ID for onLoadCompleted with signature (Chunk, long, long) returning void.
		static IntPtr id_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='onLoadCompleted' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.Chunk'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onLoadCompleted", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJ)V", "GetOnLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJHandler")]
		public virtual unsafe void OnLoadCompleted (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			if (id_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ == IntPtr.Zero)
				id_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJ)V");
			try {
				// Three slots in Java order: the loadable handle, then elapsedRealtimeMs, then
				// loadDurationMs.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJ, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to onLoadError, the only load callback here that returns
		// an object.
		static Delegate cb_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I;
#pragma warning disable 0169
		static Delegate GetOnLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_IHandler ()
		{
			if (cb_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I == null)
				cb_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr, int, IntPtr>) n_OnLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I);
			return cb_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I;
		}

		// Java-to-managed route for onLoadError. Three handles are wrapped before the virtual
		// method decides the action.
		static IntPtr n_OnLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I (IntPtr jnienv, IntPtr native__this, IntPtr native_loadable, long elapsedRealtimeMs, long loadDurationMs, IntPtr native_error, int errorCount)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (native_loadable, JniHandleOwnership.DoNotTransfer);
			// The IOException handle is wrapped as Java.IO.IOException without ownership, so the
			// managed exception object refers to the Java one the loader reported.
			global::Java.IO.IOException error = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_error, JniHandleOwnership.DoNotTransfer);
			// The managed LoadErrorAction goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OnLoadError (loadable, elapsedRealtimeMs, loadDurationMs, error, errorCount));
		}
#pragma warning restore 0169

		// Method ID for onLoadError. Its signature returns Loader$LoadErrorAction, the nested Java
		// class named with a dollar sign.
		static IntPtr id_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='onLoadError' and count(parameter)=5 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.Chunk'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.io.IOException'] and parameter[5][@type='int']]"
		[Register ("onLoadError", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;", "GetOnLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_IHandler")]
		public virtual unsafe global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction OnLoadError (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException error, int errorCount)
		{
			if (id_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I == IntPtr.Zero)
				id_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;");
			try {
				// Five slots in Java order: Chunk, long, long, IOException, int.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
				__args [1] = new JValue (elapsedRealtimeMs);
				__args [2] = new JValue (loadDurationMs);
				// error is cast to Java.Lang.Throwable only to read its JNI handle; a null error
				// is sent as Java null.
				__args [3] = new JValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// errorCount is sent as a Java int, unchanged and unchecked.
				__args [4] = new JValue (errorCount);

				// The returned LoadErrorAction is wrapped with TransferLocalRef, so the wrapper
				// owns the local reference. A null Java result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction> (JNIEnv.CallObjectMethod  (Handle, id_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_onLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_JJLjava_io_IOException_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Cached delegate for Java calls to onLoaderReleased().
		static Delegate cb_onLoaderReleased;
#pragma warning disable 0169
		static Delegate GetOnLoaderReleasedHandler ()
		{
			if (cb_onLoaderReleased == null)
				cb_onLoaderReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoaderReleased);
			return cb_onLoaderReleased;
		}

		// Java-to-managed route for the loader's release notice; it forwards to the virtual
		// OnLoaderReleased.
		static void n_OnLoaderReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoaderReleased ();
		}
#pragma warning restore 0169

		// Method ID for onLoaderReleased with signature ()V.
		static IntPtr id_onLoaderReleased;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='onLoaderReleased' and count(parameter)=0]"
		[Register ("onLoaderReleased", "()V", "GetOnLoaderReleasedHandler")]
		public virtual unsafe void OnLoaderReleased ()
		{
			if (id_onLoaderReleased == IntPtr.Zero)
				id_onLoaderReleased = JNIEnv.GetMethodID (class_ref, "onLoaderReleased", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoaderReleased);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onLoaderReleased);
			} finally {
			}
		}

		// Cached delegate for Java calls to readData(FormatHolder, DecoderInputBuffer, boolean).
		static Delegate cb_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
#pragma warning disable 0169
		static Delegate GetReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZHandler ()
		{
			if (cb_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z == null)
				cb_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, int>) n_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z);
			return cb_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
		}

		// Wraps the FormatHolder and the DecoderInputBuffer without ownership, so the virtual
		// ReadData works on the same Java objects that Java passed in.
		static int n_ReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_formatHolder, IntPtr native_buffer, bool formatRequired)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.FormatHolder> (native_formatHolder, JniHandleOwnership.DoNotTransfer);
			global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
			// The int result from the managed ReadData is returned to Java unchanged.
			return __this.ReadData (formatHolder, buffer, formatRequired);
		}
#pragma warning restore 0169

		// Method ID for readData with signature (FormatHolder, DecoderInputBuffer, boolean)
		// returning int.
		static IntPtr id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='readData' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.FormatHolder'] and parameter[2][@type='androidx.media2.exoplayer.external.decoder.DecoderInputBuffer'] and parameter[3][@type='boolean']]"
		[Register ("readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I", "GetReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZHandler")]
		public virtual unsafe int ReadData (global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder, global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer, bool formatRequired)
		{
			if (id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z == IntPtr.Zero)
				id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z = JNIEnv.GetMethodID (class_ref, "readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I");
			try {
				JValue* __args = stackalloc JValue [3];
				// Each object argument becomes its handle, or Java null. Java reads the same
				// objects it receives, so the caller's FormatHolder and buffer wrappers refer to
				// whatever Java writes into them.
				__args [0] = new JValue (formatHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatHolder).Handle);
				__args [1] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				// formatRequired is sent as a Java boolean in the last slot, matching the Z at the
				// end of the signature.
				__args [2] = new JValue (formatRequired);

				// The Java int result is returned unchanged. This wrapper gives its values no
				// meaning of its own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to reevaluateBuffer(long).
		static Delegate cb_reevaluateBuffer_J;
#pragma warning disable 0169
		static Delegate GetReevaluateBuffer_JHandler ()
		{
			if (cb_reevaluateBuffer_J == null)
				cb_reevaluateBuffer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ReevaluateBuffer_J);
			return cb_reevaluateBuffer_J;
		}

		// Forwards positionUs unchanged to the virtual ReevaluateBuffer.
		static void n_ReevaluateBuffer_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReevaluateBuffer (positionUs);
		}
#pragma warning restore 0169

		// Method ID for reevaluateBuffer with signature (J)V.
		static IntPtr id_reevaluateBuffer_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='reevaluateBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("reevaluateBuffer", "(J)V", "GetReevaluateBuffer_JHandler")]
		public virtual unsafe void ReevaluateBuffer (long positionUs)
		{
			if (id_reevaluateBuffer_J == IntPtr.Zero)
				id_reevaluateBuffer_J = JNIEnv.GetMethodID (class_ref, "reevaluateBuffer", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (positionUs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reevaluateBuffer_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_reevaluateBuffer_J, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to the no-argument release().
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		// Java-to-managed route for release(). It is distinct from the one-argument overload
		// below.
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		// Method ID for release with signature ()V. The overload taking a callback needs its own
		// ID because JNI tells overloads apart by signature.
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {

				// Calls Java's release() directly. The managed wrapper itself is not disposed by
				// this call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release);
			} finally {
			}
		}

		// Cached delegate for Java calls to release(ReleaseCallback).
		static Delegate cb_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_;
#pragma warning disable 0169
		static Delegate GetRelease_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_Handler ()
		{
			if (cb_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_ == null)
				cb_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_);
			return cb_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_;
		}

		// Java-to-managed route for release with a callback.
		static void n_Release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is resolved as IReleaseCallback. For a Java-implemented callback
			// this produces an IReleaseCallbackInvoker, which the interface's Register attribute
			// names.
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.IReleaseCallback _callback = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.IReleaseCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Release (_callback);
		}
#pragma warning restore 0169

		// Method ID for the release overload that takes ChunkSampleStream$ReleaseCallback.
		static IntPtr id_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='release' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.ChunkSampleStream.ReleaseCallback']]"
		[Register ("release", "(Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$ReleaseCallback;)V", "GetRelease_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_Handler")]
		public virtual unsafe void Release (global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.IReleaseCallback callback)
		{
			if (id_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_ == IntPtr.Zero)
				id_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_ = JNIEnv.GetMethodID (class_ref, "release", "(Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$ReleaseCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A managed IReleaseCallback is passed by its Java handle. A null callback reaches
				// Java as null.
				__args [0] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ReleaseCallback_, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to seekToUs(long).
		static Delegate cb_seekToUs_J;
#pragma warning disable 0169
		static Delegate GetSeekToUs_JHandler ()
		{
			if (cb_seekToUs_J == null)
				cb_seekToUs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekToUs_J);
			return cb_seekToUs_J;
		}

		// Forwards the target position unchanged to the virtual SeekToUs.
		static void n_SeekToUs_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToUs (positionUs);
		}
#pragma warning restore 0169

		// Method ID for seekToUs with signature (J)V.
		static IntPtr id_seekToUs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='seekToUs' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekToUs", "(J)V", "GetSeekToUs_JHandler")]
		public virtual unsafe void SeekToUs (long positionUs)
		{
			if (id_seekToUs_J == IntPtr.Zero)
				id_seekToUs_J = JNIEnv.GetMethodID (class_ref, "seekToUs", "(J)V");
			try {
				// positionUs is sent as a jlong; this method does no range check or rounding.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (positionUs);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_seekToUs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_seekToUs_J, __args);
			} finally {
			}
		}

		// Cached delegate for Java calls to selectEmbeddedTrack(long, int).
		static Delegate cb_selectEmbeddedTrack_JI;
#pragma warning disable 0169
		static Delegate GetSelectEmbeddedTrack_JIHandler ()
		{
			if (cb_selectEmbeddedTrack_JI == null)
				cb_selectEmbeddedTrack_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, IntPtr>) n_SelectEmbeddedTrack_JI);
			return cb_selectEmbeddedTrack_JI;
		}

		// Java-to-managed route. The managed EmbeddedSampleStream result is returned to Java as a
		// new local reference.
		static IntPtr n_SelectEmbeddedTrack_JI (IntPtr jnienv, IntPtr native__this, long positionUs, int trackType)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectEmbeddedTrack (positionUs, trackType));
		}
#pragma warning restore 0169

		// Method ID for selectEmbeddedTrack, which returns the nested
		// ChunkSampleStream$EmbeddedSampleStream class.
		static IntPtr id_selectEmbeddedTrack_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='selectEmbeddedTrack' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("selectEmbeddedTrack", "(JI)Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$EmbeddedSampleStream;", "GetSelectEmbeddedTrack_JIHandler")]
		public virtual unsafe global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.EmbeddedSampleStream SelectEmbeddedTrack (long positionUs, int trackType)
		{
			if (id_selectEmbeddedTrack_JI == IntPtr.Zero)
				id_selectEmbeddedTrack_JI = JNIEnv.GetMethodID (class_ref, "selectEmbeddedTrack", "(JI)Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$EmbeddedSampleStream;");
			try {
				// Two slots in Java order: the long position first, then the int track type.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (positionUs);
				// trackType is sent as a Java int. Which values are accepted is decided on the
				// Java side, not here.
				__args [1] = new JValue (trackType);

				// The result is wrapped as the nested EmbeddedSampleStream with TransferLocalRef.
				// A null Java result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.EmbeddedSampleStream> (JNIEnv.CallObjectMethod  (Handle, id_selectEmbeddedTrack_JI, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.EmbeddedSampleStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_selectEmbeddedTrack_JI, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Cached delegate for Java calls to skipData(long).
		static Delegate cb_skipData_J;
#pragma warning disable 0169
		static Delegate GetSkipData_JHandler ()
		{
			if (cb_skipData_J == null)
				cb_skipData_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SkipData_J);
			return cb_skipData_J;
		}

		// Forwards positionUs to the virtual SkipData and returns its int result to Java.
		static int n_SkipData_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkipData (positionUs);
		}
#pragma warning restore 0169

		// Method ID for skipData with signature (J)I.
		static IntPtr id_skipData_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/method[@name='skipData' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skipData", "(J)I", "GetSkipData_JHandler")]
		public virtual unsafe int SkipData (long positionUs)
		{
			if (id_skipData_J == IntPtr.Zero)
				id_skipData_J = JNIEnv.GetMethodID (class_ref, "skipData", "(J)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (positionUs);

				// The Java int result is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_skipData_J, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_skipData_J, __args);
			} finally {
			}
		}

		// The Loader callback interface receives the loadable as Java.Lang.Object because the Java
		// interface is generic. JavaCast converts it to Chunk, and JavaCast throws if the Java
		// object is not a Chunk. Forwarding to the public virtual overload means a managed
		// override also handles calls made through the interface.
		void global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadCanceled (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			OnLoadCanceled (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (loadable), elapsedRealtimeMs, loadDurationMs, released);
		}

		// Same forwarding for completed loads: convert the loadable to Chunk, then call the
		// virtual OnLoadCompleted.
		void global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadCompleted (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			OnLoadCompleted (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (loadable), elapsedRealtimeMs, loadDurationMs);
		}

		// Same forwarding for failed loads. The LoadErrorAction from the Chunk-typed overload is
		// returned to the interface caller unchanged.
		global::Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadError (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException error, int errorCount)
		{
			return OnLoadError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk> (loadable), elapsedRealtimeMs, loadDurationMs, error, errorCount);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream']/field[@name='primaryTrackType']"
		[Register ("primaryTrackType")]
		public unsafe int PrimaryTrackType {
			// Reads the Java field primaryTrackType on every access; nothing is cached on the
			// managed side.
			get {
				const string __id = "primaryTrackType.I";

				try {
					// InstanceFields resolves the field ID for this key and reads the int straight
					// from the Java object, so a value written from Java is seen at once.
					return _members.InstanceFields.GetInt32Value (__id, this);
				} finally {
				}
			}
			set {
				// Same field key as the getter, so reads and writes reach the same Java field.
				const string __id = "primaryTrackType.I";

				try {
					// Writes the value straight into the Java object's field with no range check.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$EmbeddedSampleStream", DoNotGenerateAcw=true)]
		public sealed class EmbeddedSampleStream : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ISampleStream {
			/// <summary>
			/// Peer members for the nested Java class. They are separate from the outer ones, so
			/// method IDs here are looked up against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$EmbeddedSampleStream", typeof (EmbeddedSampleStream));

			/// <summary>
			/// JNI class handle of the nested Java class, used for the method-ID lookups in this
			/// wrapper.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same dispatch rule as the outer class: calls compare GetType() with ThresholdType
			/// before choosing the virtual or nonvirtual JNI call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EmbeddedSampleStream); }
			}

			/// <summary>
			/// Internal constructor, so code outside this assembly cannot wrap handles as this type
			/// directly. The runtime reaches it through GetObject when it wraps
			/// SelectEmbeddedTrack's result.
			/// </summary>
			internal EmbeddedSampleStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Its own cached method ID, distinct from the outer class's id_isReady, because it is
			/// resolved against the nested class.
			/// </summary>
			static IntPtr id_isReady;
			public unsafe bool IsReady {
				// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']/method[@name='isReady' and count(parameter)=0]"
				[Register ("isReady", "()Z", "")]
				get {
					// Registered with an empty connector, so Java gets no handler into managed
					// code for this member. The wrapper only calls out to Java.
					if (id_isReady == IntPtr.Zero)
						id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
					try {

						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isReady);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isReady);
					} finally {
					}
				}
			}

			/// <summary>
			/// Method ID for the nested class's maybeThrowError with signature ()V.
			/// </summary>
			static IntPtr id_maybeThrowError;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']/method[@name='maybeThrowError' and count(parameter)=0]"
			[Register ("maybeThrowError", "()V", "")]
			public unsafe void MaybeThrowError ()
			{
				if (id_maybeThrowError == IntPtr.Zero)
					id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
				try {

					// A Java exception thrown here reaches managed code as a managed exception
					// from this call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_maybeThrowError);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_maybeThrowError);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for the nested class's readData. It has the same signature as the outer
			/// method but is kept separately because the class differs.
			/// </summary>
			static IntPtr id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']/method[@name='readData' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.FormatHolder'] and parameter[2][@type='androidx.media2.exoplayer.external.decoder.DecoderInputBuffer'] and parameter[3][@type='boolean']]"
			[Register ("readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I", "")]
			public unsafe int ReadData (global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder, global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer, bool formatRequired)
			{
				if (id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z == IntPtr.Zero)
					id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z = JNIEnv.GetMethodID (class_ref, "readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I");
				try {
					JValue* __args = stackalloc JValue [3];
					// Object arguments become their handles or Java null. The slot order follows
					// the Java signature.
					__args [0] = new JValue (formatHolder == null ? IntPtr.Zero : ((global::Java.Lang.Object) formatHolder).Handle);
					__args [1] = new JValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
					__args [2] = new JValue (formatRequired);

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_readData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_Z, __args);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for the nested class's release with signature ()V.
			/// </summary>
			static IntPtr id_release;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']/method[@name='release' and count(parameter)=0]"
			[Register ("release", "()V", "")]
			public unsafe void Release ()
			{
				if (id_release == IntPtr.Zero)
					id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_release);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_release);
				} finally {
				}
			}

			/// <summary>
			/// Method ID for the nested class's skipData with signature (J)I.
			/// </summary>
			static IntPtr id_skipData_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.EmbeddedSampleStream']/method[@name='skipData' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("skipData", "(J)I", "")]
			public unsafe int SkipData (long positionUs)
			{
				if (id_skipData_J == IntPtr.Zero)
					id_skipData_J = JNIEnv.GetMethodID (class_ref, "skipData", "(J)I");
				try {
					JValue* __args = stackalloc JValue [1];
					// positionUs is sent as a jlong, and the int from Java is returned unchanged.
					__args [0] = new JValue (positionUs);

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_skipData_J, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_skipData_J, __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.ReleaseCallback']"
		[Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$ReleaseCallback", "", "Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream/IReleaseCallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends androidx.media2.exoplayer.external.source.chunk.ChunkSource"})]
		public interface IReleaseCallback : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/class[@name='ChunkSampleStream.ReleaseCallback']/method[@name='onSampleStreamReleased' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.ChunkSampleStream&lt;T&gt;']]"
			[global::Android.Runtime.Register ("onSampleStreamReleased", "(Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream;)V", "GetOnSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_Handler:Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream/IReleaseCallbackInvoker, Media2Exoplayer")]
			void OnSampleStreamReleased (global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream chunkSampleStream);
			
		}

		// Wraps a Java object that implements ReleaseCallback so managed code can call it through
		// IReleaseCallback. The interface's Register attribute points the runtime here when it
		// meets such an object without a managed peer.
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$ReleaseCallback", DoNotGenerateAcw=true)]
		internal class IReleaseCallbackInvoker : global::Java.Lang.Object, IReleaseCallback {
			/// <summary>
			/// Peer members for the ReleaseCallback interface class; they supply java_class_ref for
			/// the instanceof check.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/ChunkSampleStream$ReleaseCallback", typeof (IReleaseCallbackInvoker));

			/// <summary>
			/// Per-instance global reference to the wrapped object's own class, not the interface.
			/// It feeds ThresholdClass and the method lookup, and it is freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle, used by Validate to check that a handle really implements
			/// ReleaseCallback.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's own class rather than the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IReleaseCallbackInvoker); }
			}

			/// <summary>
			/// Resolves a handle as IReleaseCallback. The runtime either reuses an existing managed
			/// peer or creates a wrapper; transfer decides who owns the reference.
			/// </summary>
			public static IReleaseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IReleaseCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, before the handle is stored, so a handle of
			/// the wrong Java type never becomes a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The exception message names the object's actual Java class, which shows what was
				// passed when a conversion fails.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.chunk.ChunkSampleStream.ReleaseCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeros the field before the base Dispose
			/// releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check plus the reset below mean a second Dispose does not delete the
				// same global reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first through the base call, so the class lookup below only happens
			/// for handles that implement ReleaseCallback.
			/// </summary>
			public IReleaseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current
				// native frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so the class handle outlives this frame and stays
				// usable for the wrapper's whole lifetime.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is deleted at once, so wrapping many callbacks does not fill
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onSampleStreamReleased when the callback is
			/// implemented in managed code.
			/// </summary>
			static Delegate cb_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_;
#pragma warning disable 0169
			static Delegate GetOnSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_Handler ()
			{
				if (cb_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ == null)
					cb_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_);
				return cb_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_;
			}

			/// <summary>
			/// Wraps the callback object and the released stream without ownership, then runs the
			/// managed implementation's OnSampleStreamReleased.
			/// </summary>
			static void n_OnSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkSampleStream)
			{
				global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.IReleaseCallback __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream.IReleaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream chunkSampleStream = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream> (native_chunkSampleStream, JniHandleOwnership.DoNotTransfer);
				__this.OnSampleStreamReleased (chunkSampleStream);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike the static IDs elsewhere, because it is looked up against
			/// this object's own class handle, which can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_;
			public unsafe void OnSampleStreamReleased (global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkSampleStream chunkSampleStream)
			{
				// Resolved against the object's concrete class on first use and reused for later
				// calls on this wrapper.
				if (id_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ == IntPtr.Zero)
					id_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_ = JNIEnv.GetMethodID (class_ref, "onSampleStreamReleased", "(Landroidx/media2/exoplayer/external/source/chunk/ChunkSampleStream;)V");
				// A single slot for the stream argument. A null stream is sent to Java as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (chunkSampleStream == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkSampleStream).Handle);
				// Only the virtual JNI call is used, with no ThresholdType check, so the Java
				// object's own onSampleStreamReleased runs.
				JNIEnv.CallVoidMethod  (Handle, id_onSampleStreamReleased_Landroidx_media2_exoplayer_external_source_chunk_ChunkSampleStream_, __args);
			}

		}
		
	}
}
