/*
 * Exposes a Java sample queue to managed code and lets managed subclasses override its members
 * when Java calls them. Each Java method is reached in two directions. A public virtual member
 * packs its arguments into JNI values and invokes the Java method through the shared _members
 * lookup. A static n_ callback, handed to the runtime by a lazily cached Get…Handler delegate,
 * turns a call from Java back into a call on the managed peer's virtual member. Format-change
 * notifications go the other way: a Java-side implementor object forwards each change to a managed
 * event, and an invoker wraps Java listener objects that have no managed peer. Listener
 * registration, whether through the event or by a direct call, always goes through
 * SetUpstreamFormatChangeListener.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Media2.Exoplayer.External.Source
{
    /// <summary>
    /// A queue of media samples.
    /// </summary>
    [global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SampleQueue", DoNotGenerateAcw=true)]
    public class SampleQueue : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Extractor.ITrackOutput {

        /// <summary>
        /// Register ties this constant to the Java field of the same name. Because it is a C#
        /// const, the value -1 is copied into each calling assembly at build time rather than read
        /// from Java at run time.
        /// </summary>
        [Register ("ADVANCE_FAILED")]
        public const int AdvanceFailed = -1;

        /// <summary>
        /// Built from the Java class name and this managed type. Every invoke below looks up the
        /// Java method ID through it, keyed by a "name.signature" string, and the ID is cached, so
        /// each lookup happens once per method rather than on every call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/SampleQueue", typeof (SampleQueue));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from _members. The new modifier hides the
        /// inherited member of the same name, so code in this class sees this class's reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members here routes the base Java.Lang.Object machinery, and every
        /// InstanceMethods call below, to this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper was generated for. When the object's runtime type differs, as with a managed
        /// subclass, the invoke helpers call the Java method non-virtually on this class. An
        /// override that calls base then reaches Java instead of recursing into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the JNI reference or leaves it with the caller.
        /// </summary>
        protected SampleQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroidx/media2/exoplayer/external/upstream/Allocator;)V", "")]
        public unsafe SampleQueue (global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator? allocator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists, for instance when Java
            // built it and the runtime is now creating the managed peer. Creating a second Java
            // instance must then be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature with one Allocator argument and a void return. It selects which Java
            // constructor runs.
            const string __id = "(Landroidx/media2/exoplayer/external/upstream/Allocator;)V";
            // One stack slot, enough for the single argument. It lives only until the constructor
            // returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null allocator is sent as a JNI null. A non-null one must derive from
            // Java.Lang.Object, or the cast throws InvalidCastException before any Java object is
            // created.
            __args [0] = new JniArgumentValue ((allocator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allocator).Handle);
            // Passing the runtime type rather than typeof(SampleQueue) lets a managed subclass get
            // an instance of its own Java class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // Takes ownership of the local reference from the start step. This must happen before
            // the finish step, which uses Handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor, with the same argument buffer, on the instance just
            // allocated.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of FirstIndex. It stays null until the
        /// runtime first asks for it.
        /// </summary>
        static Delegate? cb_getFirstIndex;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the getter below. The runtime calls it when binding
        /// the native method of a Java class generated for a managed subclass. The delegate is
        /// built on the first call and reused afterwards.
        /// </summary>
        static Delegate GetGetFirstIndexHandler ()
        {
            if (cb_getFirstIndex == null)
                cb_getFirstIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstIndex);
            return cb_getFirstIndex;
        }

        /// <summary>
        /// Entered from Java. It finds the managed peer for native__this without taking ownership
        /// of the reference, then reads the virtual property, so a subclass override supplies the
        /// int that goes back to Java.
        /// </summary>
        static int n_GetFirstIndex (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirstIndex;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the absolute index of the first sample.
        /// </summary>
        public virtual unsafe int FirstIndex {
            // Maps this getter to Java's getFirstIndex. The signature "()I" means no arguments and
            // an int result, and the attribute also names the handler getter above.
            [global::Android.Runtime.Register ("getFirstIndex", "()I", "GetGetFirstIndexHandler")]
            get {
                // The "name.signature" key that _members uses to find and cache the Java method
                // ID.
                const string __id = "getFirstIndex.()I";
                // With no arguments, null stands in for the argument buffer. The Java int comes
                // back unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same lazy delegate cache as for FirstIndex, here for a getter whose Java signature "()J"
        /// returns a 64-bit long.
        /// </summary>
        static Delegate? cb_getFirstTimestampUs;
#pragma warning disable 0169
        static Delegate GetGetFirstTimestampUsHandler ()
        {
            if (cb_getFirstTimestampUs == null)
                cb_getFirstTimestampUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFirstTimestampUs);
            return cb_getFirstTimestampUs;
        }

        /// <summary>
        /// A Java long and a C# long are both 64 bits wide, so the overridable property value
        /// returns to Java without conversion.
        /// </summary>
        static long n_GetFirstTimestampUs (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FirstTimestampUs;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the timestamp of the first sample.
        /// </summary>
        public virtual unsafe long FirstTimestampUs {
            // The J return code in "()J" is what requires the Int64 invoke helper below; the
            // helper must match the Java return type.
            [global::Android.Runtime.Register ("getFirstTimestampUs", "()J", "GetGetFirstTimestampUsHandler")]
            get {
                const string __id = "getFirstTimestampUs.()J";
                // A timestamp comes back as a raw long. Its unit is whatever the Java side uses;
                // nothing here converts it.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached delegate for HasNextSample. The Java signature "()Z" returns a boolean.
        /// </summary>
        static Delegate? cb_hasNextSample;
#pragma warning disable 0169
        static Delegate GetHasNextSampleHandler ()
        {
            if (cb_hasNextSample == null)
                cb_hasNextSample = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNextSample);
            return cb_hasNextSample;
        }

        /// <summary>
        /// The JNI boolean from Java is marshalled to a C# bool. The managed property, or a
        /// subclass override of it, decides the answer given to Java.
        /// </summary>
        static bool n_HasNextSample (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasNextSample;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns whether a sample is available to be read.
        /// </summary>
        public virtual unsafe bool HasNextSample {
            [global::Android.Runtime.Register ("hasNextSample", "()Z", "GetHasNextSampleHandler")]
            get {
                // The key combines the Java method name with "()Z", so a future Java overload of
                // hasNextSample with other parameters would get its own key.
                const string __id = "hasNextSample.()Z";
                // InvokeVirtualBooleanMethod matches the Z return code. Calling the property
                // always crosses into Java; nothing is cached on the managed side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for isLastSampleQueued, filled the first time the runtime asks for the
        /// handler.
        /// </summary>
        static Delegate? cb_isLastSampleQueued;
#pragma warning disable 0169
        static Delegate GetIsLastSampleQueuedHandler ()
        {
            if (cb_isLastSampleQueued == null)
                cb_isLastSampleQueued = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastSampleQueued);
            return cb_isLastSampleQueued;
        }

        /// <summary>
        /// Java-to-managed entry that answers with the virtual IsLastSampleQueued property.
        /// </summary>
        static bool n_IsLastSampleQueued (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLastSampleQueued;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns whether the last sample of the stream has been queued.
        /// </summary>
        public virtual unsafe bool IsLastSampleQueued {
            [global::Android.Runtime.Register ("isLastSampleQueued", "()Z", "GetIsLastSampleQueuedHandler")]
            get {
                const string __id = "isLastSampleQueued.()Z";
                // Each read is a fresh JNI call, so two reads in a row can differ if the Java
                // queue changed between them.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for the largest-queued-timestamp getter, which returns a Java long
        /// ("()J").
        /// </summary>
        static Delegate? cb_getLargestQueuedTimestampUs;
#pragma warning disable 0169
        static Delegate GetGetLargestQueuedTimestampUsHandler ()
        {
            if (cb_getLargestQueuedTimestampUs == null)
                cb_getLargestQueuedTimestampUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLargestQueuedTimestampUs);
            return cb_getLargestQueuedTimestampUs;
        }

        /// <summary>
        /// Forwards a call from Java to the overridable managed property and returns its long as
        /// is.
        /// </summary>
        static long n_GetLargestQueuedTimestampUs (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LargestQueuedTimestampUs;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the largest timestamp of any sample in the queue.
        /// </summary>
        public virtual unsafe long LargestQueuedTimestampUs {
            [global::Android.Runtime.Register ("getLargestQueuedTimestampUs", "()J", "GetGetLargestQueuedTimestampUsHandler")]
            get {
                const string __id = "getLargestQueuedTimestampUs.()J";
                // The long from Java is returned untouched. Any sentinel the Java side uses for an
                // empty queue passes straight through.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for getReadIndex, whose Java signature "()I" returns an int.
        /// </summary>
        static Delegate? cb_getReadIndex;
#pragma warning disable 0169
        static Delegate GetGetReadIndexHandler ()
        {
            if (cb_getReadIndex == null)
                cb_getReadIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadIndex);
            return cb_getReadIndex;
        }

        /// <summary>
        /// Java-to-managed entry for ReadIndex. The managed peer is found, not created or owned,
        /// because of DoNotTransfer.
        /// </summary>
        static int n_GetReadIndex (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ReadIndex;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the absolute index of the read position.
        /// </summary>
        public virtual unsafe int ReadIndex {
            [global::Android.Runtime.Register ("getReadIndex", "()I", "GetGetReadIndexHandler")]
            get {
                const string __id = "getReadIndex.()I";
                // ReadIndex, FirstIndex and WriteIndex each make a separate JNI call. Values read
                // one after another are not a consistent snapshot if the Java queue changes in
                // between.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for getUpstreamFormat. Unlike the getters above, it returns an object
        /// reference.
        /// </summary>
        static Delegate? cb_getUpstreamFormat;
#pragma warning disable 0169
        static Delegate GetGetUpstreamFormatHandler ()
        {
            if (cb_getUpstreamFormat == null)
                cb_getUpstreamFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpstreamFormat);
            return cb_getUpstreamFormat;
        }

        /// <summary>
        /// A managed Format must go back to Java as a JNI handle. ToLocalJniHandle creates a new
        /// local reference for the Java caller to receive, and a null property value becomes
        /// IntPtr.Zero.
        /// </summary>
        static IntPtr n_GetUpstreamFormat (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.UpstreamFormat);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the upstream format of the queued samples.
        /// </summary>
        public virtual unsafe global::Androidx.Media2.Exoplayer.External.Format? UpstreamFormat {
            // The return part of the signature, "Landroidx/media2/exoplayer/external/Format;", is
            // a Java object type, so the object invoke helper is used below.
            [global::Android.Runtime.Register ("getUpstreamFormat", "()Landroidx/media2/exoplayer/external/Format;", "GetGetUpstreamFormatHandler")]
            get {
                const string __id = "getUpstreamFormat.()Landroidx/media2/exoplayer/external/Format;";
                // The result is a JNI reference that must be wrapped before it can be returned.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the local reference to the wrapper, so it is released
                // through the wrapper rather than left dangling. A JNI null yields a null Format.
                return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Format>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getWriteIndex ("()I").
        /// </summary>
        static Delegate? cb_getWriteIndex;
#pragma warning disable 0169
        static Delegate GetGetWriteIndexHandler ()
        {
            if (cb_getWriteIndex == null)
                cb_getWriteIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWriteIndex);
            return cb_getWriteIndex;
        }

        /// <summary>
        /// Java-to-managed entry for WriteIndex, returning the overridable property value.
        /// </summary>
        static int n_GetWriteIndex (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.WriteIndex;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the absolute index of the write position.
        /// </summary>
        public virtual unsafe int WriteIndex {
            [global::Android.Runtime.Register ("getWriteIndex", "()I", "GetGetWriteIndexHandler")]
            get {
                const string __id = "getWriteIndex.()I";
                // Returns the Java int unchanged, with no range check on the managed side.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Delegate cache for advanceTo. The Func type mirrors the JNI callback: env, this, then
        /// long, bool, bool, with an int returned.
        /// </summary>
        static Delegate? cb_advanceTo_JZZ;
#pragma warning disable 0169
        static Delegate GetAdvanceTo_JZZHandler ()
        {
            if (cb_advanceTo_JZZ == null)
                cb_advanceTo_JZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, bool, int>) n_AdvanceTo_JZZ);
            return cb_advanceTo_JZZ;
        }

        /// <summary>
        /// Java-to-managed entry. The three Java arguments arrive already marshalled to long and
        /// bool and are passed straight to the virtual AdvanceTo.
        /// </summary>
        static int n_AdvanceTo_JZZ (IntPtr jnienv, IntPtr native__this, long timeUs, bool toKeyframe, bool allowTimeBeyondBuffer)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvanceTo (timeUs, toKeyframe, allowTimeBeyondBuffer);
        }
#pragma warning restore 0169

        /// <summary>
        /// Attempts to advance the read position to the specified time.
        /// </summary>
        [global::Android.Runtime.Register ("advanceTo", "(JZZ)I", "GetAdvanceTo_JZZHandler")]
        public virtual unsafe int AdvanceTo (long timeUs, bool toKeyframe, bool allowTimeBeyondBuffer)
        {
            // "(JZZ)I" reads as one long and two booleans in and an int out. The three argument
            // slots below must keep that order.
            const string __id = "advanceTo.(JZZ)I";
            // Three stack slots, one per Java parameter.
            var __args = stackalloc JniArgumentValue [3];
            // For AdvanceTo(5000000, true, false), slot 0 gets 5000000L, slot 1 gets true and slot
            // 2 gets false. Swapping the two bool arguments would still compile but pass the wrong
            // flag to Java.
            __args [0] = new JniArgumentValue (timeUs);
            __args [1] = new JniArgumentValue (toKeyframe);
            __args [2] = new JniArgumentValue (allowTimeBeyondBuffer);
            // The int from Java is returned unchanged. Whether it equals AdvanceFailed is left for
            // the caller to check.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for advanceToEnd, which takes no arguments and returns an int.
        /// </summary>
        static Delegate? cb_advanceToEnd;
#pragma warning disable 0169
        static Delegate GetAdvanceToEndHandler ()
        {
            if (cb_advanceToEnd == null)
                cb_advanceToEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_AdvanceToEnd);
            return cb_advanceToEnd;
        }

        /// <summary>
        /// Forwards a call from Java to the virtual AdvanceToEnd so a subclass override can supply
        /// the int result.
        /// </summary>
        static int n_AdvanceToEnd (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AdvanceToEnd ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Attempts to advance the read position to the end of the queue.
        /// </summary>
        [global::Android.Runtime.Register ("advanceToEnd", "()I", "GetAdvanceToEndHandler")]
        public virtual unsafe int AdvanceToEnd ()
        {
            const string __id = "advanceToEnd.()I";
            // No arguments, so null replaces the argument buffer. The Java int result is returned
            // as is.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// The Java method returns void ("V"), so the callback delegate is an Action rather than a
        /// Func.
        /// </summary>
        static Delegate? cb_discardTo_JZZ;
#pragma warning disable 0169
        static Delegate GetDiscardTo_JZZHandler ()
        {
            if (cb_discardTo_JZZ == null)
                cb_discardTo_JZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool, bool>) n_DiscardTo_JZZ);
            return cb_discardTo_JZZ;
        }

        /// <summary>
        /// Java-to-managed entry for discardTo. Nothing is returned, so any effect comes from the
        /// managed DiscardTo or its override.
        /// </summary>
        static void n_DiscardTo_JZZ (IntPtr jnienv, IntPtr native__this, long timeUs, bool toKeyframe, bool stopAtReadPosition)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiscardTo (timeUs, toKeyframe, stopAtReadPosition);
        }
#pragma warning restore 0169

        /// <summary>
        /// Attempts to discard samples from the queue.
        /// </summary>
        [global::Android.Runtime.Register ("discardTo", "(JZZ)V", "GetDiscardTo_JZZHandler")]
        public virtual unsafe void DiscardTo (long timeUs, bool toKeyframe, bool stopAtReadPosition)
        {
            // "(JZZ)V" has the same parameter layout as advanceTo but no result.
            const string __id = "discardTo.(JZZ)V";
            var __args = stackalloc JniArgumentValue [3];
            // Slot order follows the Java parameters: timeUs, then toKeyframe, then
            // stopAtReadPosition.
            __args [0] = new JniArgumentValue (timeUs);
            __args [1] = new JniArgumentValue (toKeyframe);
            __args [2] = new JniArgumentValue (stopAtReadPosition);
            // Void invoke. Exceptions thrown on the Java side surface here rather than in a return
            // value.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for discardToEnd ("()V").
        /// </summary>
        static Delegate? cb_discardToEnd;
#pragma warning disable 0169
        static Delegate GetDiscardToEndHandler ()
        {
            if (cb_discardToEnd == null)
                cb_discardToEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardToEnd);
            return cb_discardToEnd;
        }

        /// <summary>
        /// Java-to-managed entry that runs the virtual DiscardToEnd.
        /// </summary>
        static void n_DiscardToEnd (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiscardToEnd ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Discards samples to the end of the queue.
        /// </summary>
        [global::Android.Runtime.Register ("discardToEnd", "()V", "GetDiscardToEndHandler")]
        public virtual unsafe void DiscardToEnd ()
        {
            const string __id = "discardToEnd.()V";
            // A plain void call with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for discardToRead ("()V").
        /// </summary>
        static Delegate? cb_discardToRead;
#pragma warning disable 0169
        static Delegate GetDiscardToReadHandler ()
        {
            if (cb_discardToRead == null)
                cb_discardToRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DiscardToRead);
            return cb_discardToRead;
        }

        /// <summary>
        /// Java-to-managed entry that runs the virtual DiscardToRead.
        /// </summary>
        static void n_DiscardToRead (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiscardToRead ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Discards all samples in the queue to the current read position.
        /// </summary>
        [global::Android.Runtime.Register ("discardToRead", "()V", "GetDiscardToReadHandler")]
        public virtual unsafe void DiscardToRead ()
        {
            const string __id = "discardToRead.()V";
            // Same no-argument void call shape as DiscardToEnd, with a different Java method key.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for discardUpstreamSamples, which takes one int ("(I)V").
        /// </summary>
        static Delegate? cb_discardUpstreamSamples_I;
#pragma warning disable 0169
        static Delegate GetDiscardUpstreamSamples_IHandler ()
        {
            if (cb_discardUpstreamSamples_I == null)
                cb_discardUpstreamSamples_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DiscardUpstreamSamples_I);
            return cb_discardUpstreamSamples_I;
        }

        /// <summary>
        /// The int index from Java is forwarded unchanged to the managed method.
        /// </summary>
        static void n_DiscardUpstreamSamples_I (IntPtr jnienv, IntPtr native__this, int discardFromIndex)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DiscardUpstreamSamples (discardFromIndex);
        }
#pragma warning restore 0169

        /// <summary>
        /// Discards upstream samples from the specified absolute index inclusive.
        /// </summary>
        [global::Android.Runtime.Register ("discardUpstreamSamples", "(I)V", "GetDiscardUpstreamSamples_IHandler")]
        public virtual unsafe void DiscardUpstreamSamples (int discardFromIndex)
        {
            const string __id = "discardUpstreamSamples.(I)V";
            var __args = stackalloc JniArgumentValue [1];
            // The index is passed as given. No range check is made before it reaches Java.
            __args [0] = new JniArgumentValue (discardFromIndex);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for format(Format). Its name encodes the Java parameter type so that
        /// overloads stay distinct.
        /// </summary>
        static Delegate? cb_format_Landroidx_media2_exoplayer_external_Format_;
#pragma warning disable 0169
        static Delegate GetFormat_Landroidx_media2_exoplayer_external_Format_Handler ()
        {
            if (cb_format_Landroidx_media2_exoplayer_external_Format_ == null)
                cb_format_Landroidx_media2_exoplayer_external_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Format_Landroidx_media2_exoplayer_external_Format_);
            return cb_format_Landroidx_media2_exoplayer_external_Format_;
        }

        /// <summary>
        /// Java-to-managed entry for format. Both the queue and the Format argument are looked up
        /// as managed peers without taking ownership of either reference.
        /// </summary>
        static void n_Format_Landroidx_media2_exoplayer_external_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passes null, GetObject gives null here. The null-forgiving operator on the
            // next line only silences the compiler, so null still reaches Format.
            var format = GetObject<global::Androidx.Media2.Exoplayer.External.Format>(native_format, JniHandleOwnership.DoNotTransfer);
            __this.Format (format!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Links this method to Java's format with one Format parameter and a void result.
        /// </summary>
        [global::Android.Runtime.Register ("format", "(Landroidx/media2/exoplayer/external/Format;)V", "GetFormat_Landroidx_media2_exoplayer_external_Format_Handler")]
        public virtual unsafe void Format (global::Androidx.Media2.Exoplayer.External.Format? format)
        {
            const string __id = "format.(Landroidx/media2/exoplayer/external/Format;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A null format is sent to Java as a JNI null. Otherwise the wrapper's existing handle
            // is passed and no new reference is created.
            __args [0] = new JniArgumentValue (format == null ? IntPtr.Zero : format.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for peekSourceId ("()I").
        /// </summary>
        static Delegate? cb_peekSourceId;
#pragma warning disable 0169
        static Delegate GetPeekSourceIdHandler ()
        {
            if (cb_peekSourceId == null)
                cb_peekSourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_PeekSourceId);
            return cb_peekSourceId;
        }

        /// <summary>
        /// Java-to-managed entry returning the int from the virtual PeekSourceId.
        /// </summary>
        static int n_PeekSourceId (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PeekSourceId ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the source id for the current sample.
        /// </summary>
        [global::Android.Runtime.Register ("peekSourceId", "()I", "GetPeekSourceIdHandler")]
        public virtual unsafe int PeekSourceId ()
        {
            const string __id = "peekSourceId.()I";
            // Reads the int from Java with no arguments.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the five-argument read. Its Func lists env, this, two object handles,
        /// two bools and a long, then the int result.
        /// </summary>
        static Delegate? cb_read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ;
#pragma warning disable 0169
        static Delegate GetRead_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJHandler ()
        {
            if (cb_read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ == null)
                cb_read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, long, int>) n_Read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ);
            return cb_read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ;
        }

        /// <summary>
        /// Java-to-managed entry for read. Each object argument is resolved to its managed wrapper
        /// before the virtual Read runs.
        /// </summary>
        static int n_Read_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJ (IntPtr jnienv, IntPtr native__this, IntPtr native_formatHolder, IntPtr native_buffer, bool formatRequired, bool loadingFinished, long decodeOnlyUntilUs)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var formatHolder = GetObject<global::Androidx.Media2.Exoplayer.External.FormatHolder>(native_formatHolder, JniHandleOwnership.DoNotTransfer);
            var buffer = GetObject<global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer>(native_buffer, JniHandleOwnership.DoNotTransfer);
            // Any override of Read receives the same formatHolder and buffer wrappers that Java
            // passed, so changes it makes to them act on the Java objects.
            return __this.Read (formatHolder!, buffer!, formatRequired, loadingFinished, decodeOnlyUntilUs);
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps Read to Java's read with signature "(FormatHolder;DecoderInputBuffer;ZZJ)I": two
        /// objects, two booleans and a long in, an int out.
        /// </summary>
        [global::Android.Runtime.Register ("read", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;ZZJ)I", "GetRead_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZZJHandler")]
        public virtual unsafe int Read (global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder, global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer, bool formatRequired, bool loadingFinished, long decodeOnlyUntilUs)
        {
            const string __id = "read.(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;ZZJ)I";
            // Five stack slots, one per Java parameter, in declaration order.
            var __args = stackalloc JniArgumentValue [5];
            // The holder and buffer are passed as their existing handles; null becomes a JNI null.
            __args [0] = new JniArgumentValue (formatHolder == null ? IntPtr.Zero : formatHolder.Handle);
            __args [1] = new JniArgumentValue (buffer == null ? IntPtr.Zero : buffer.Handle);
            // For Read(h, b, false, true, 0), slot 2 holds false, slot 3 holds true and slot 4
            // holds 0L. formatRequired and loadingFinished share a type, so swapping them would
            // compile unnoticed.
            __args [2] = new JniArgumentValue (formatRequired);
            __args [3] = new JniArgumentValue (loadingFinished);
            __args [4] = new JniArgumentValue (decodeOnlyUntilUs);
            // The int result from Java is returned without interpretation.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the no-argument reset. It is kept apart from the reset(boolean)
        /// overload below.
        /// </summary>
        static Delegate? cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Java-to-managed entry for reset().
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Reset ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Resets the output.
        /// </summary>
        [global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            // The key "reset.()V" picks the no-argument Java overload. Overriding this C# method
            // does not affect Reset(bool), which has its own key and callback.
            const string __id = "reset.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for reset(boolean), with signature "(Z)V".
        /// </summary>
        static Delegate? cb_reset_Z;
#pragma warning disable 0169
        static Delegate GetReset_ZHandler ()
        {
            if (cb_reset_Z == null)
                cb_reset_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Reset_Z);
            return cb_reset_Z;
        }

        /// <summary>
        /// Forwards the boolean from Java to the virtual Reset(bool).
        /// </summary>
        static void n_Reset_Z (IntPtr jnienv, IntPtr native__this, bool resetUpstreamFormat)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Reset (resetUpstreamFormat);
        }
#pragma warning restore 0169

        /// <summary>
        /// Resets the output.
        /// </summary>
        [global::Android.Runtime.Register ("reset", "(Z)V", "GetReset_ZHandler")]
        public virtual unsafe void Reset (bool resetUpstreamFormat)
        {
            // The Z in the key is what distinguishes this overload from reset().
            const string __id = "reset.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            // The single flag goes in slot 0 as a JNI boolean.
            __args [0] = new JniArgumentValue (resetUpstreamFormat);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for rewind ("()V").
        /// </summary>
        static Delegate? cb_rewind;
#pragma warning disable 0169
        static Delegate GetRewindHandler ()
        {
            if (cb_rewind == null)
                cb_rewind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Rewind);
            return cb_rewind;
        }

        /// <summary>
        /// Java-to-managed entry that runs the virtual Rewind.
        /// </summary>
        static void n_Rewind (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Rewind ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Rewinds the read position to the first sample in the queue.
        /// </summary>
        [global::Android.Runtime.Register ("rewind", "()V", "GetRewindHandler")]
        public virtual unsafe void Rewind ()
        {
            const string __id = "rewind.()V";
            // A no-argument void call to Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for sampleData taking an ExtractorInput, an int and a boolean, and
        /// returning an int. It is one of two sampleData overloads.
        /// </summary>
        static Delegate? cb_sampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ;
#pragma warning disable 0169
        static Delegate GetSampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZHandler ()
        {
            if (cb_sampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ == null)
                cb_sampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, int>) n_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ);
            return cb_sampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ;
        }

        /// <summary>
        /// Java-to-managed entry. The input handle is wrapped as the IExtractorInput interface, so
        /// the managed method sees either an existing peer or a runtime-created wrapper.
        /// </summary>
        static int n_SampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_input, int length, bool allowEndOfInput)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var input = GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput>(native_input, JniHandleOwnership.DoNotTransfer);
            return __this.SampleData (input!, length, allowEndOfInput);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature "(ExtractorInput;IZ)I" separates this overload from the ParsableByteArray one
        /// below, which has no boolean and no result.
        /// </summary>
        [global::Android.Runtime.Register ("sampleData", "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;IZ)I", "GetSampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZHandler")]
        public virtual unsafe int SampleData (global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput input, int length, bool allowEndOfInput)
        {
            const string __id = "sampleData.(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;IZ)I";
            var __args = stackalloc JniArgumentValue [3];
            // The input must derive from Java.Lang.Object for the cast to succeed. A null input is
            // sent as a JNI null.
            __args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
            // length and allowEndOfInput follow the input in the Java parameter order.
            __args [1] = new JniArgumentValue (length);
            __args [2] = new JniArgumentValue (allowEndOfInput);
            // Returns the Java int as is.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for sampleData(ParsableByteArray, int), a void overload.
        /// </summary>
        static Delegate? cb_sampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I;
#pragma warning disable 0169
        static Delegate GetSampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_IHandler ()
        {
            if (cb_sampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I == null)
                cb_sampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I);
            return cb_sampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I;
        }

        /// <summary>
        /// Java-to-managed entry for the byte-array overload. The buffer wrapper is looked up
        /// without taking ownership.
        /// </summary>
        static void n_SampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var buffer = GetObject<global::Androidx.Media2.Exoplayer.External.Util.ParsableByteArray>(native_buffer, JniHandleOwnership.DoNotTransfer);
            __this.SampleData (buffer!, length);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature "(ParsableByteArray;I)V": an object and an int in, nothing out.
        /// </summary>
        [global::Android.Runtime.Register ("sampleData", "(Landroidx/media2/exoplayer/external/util/ParsableByteArray;I)V", "GetSampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_IHandler")]
        public virtual unsafe void SampleData (global::Androidx.Media2.Exoplayer.External.Util.ParsableByteArray? buffer, int length)
        {
            const string __id = "sampleData.(Landroidx/media2/exoplayer/external/util/ParsableByteArray;I)V";
            var __args = stackalloc JniArgumentValue [2];
            // A null buffer becomes a JNI null. Otherwise the buffer's handle is passed directly.
            __args [0] = new JniArgumentValue (buffer == null ? IntPtr.Zero : buffer.Handle);
            __args [1] = new JniArgumentValue (length);
            // Void call. The length is not compared with the buffer's size before reaching Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for sampleMetadata. The callback carries a long, three ints and a
        /// CryptoData handle.
        /// </summary>
        static Delegate? cb_sampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_;
#pragma warning disable 0169
        static Delegate GetSampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_Handler ()
        {
            if (cb_sampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ == null)
                cb_sampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, IntPtr>) n_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_);
            return cb_sampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_;
        }

        /// <summary>
        /// Java-to-managed entry. cryptoData is passed without a null-forgiving operator because
        /// the managed parameter is nullable, so a Java null arrives as a C# null.
        /// </summary>
        static void n_SampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_ (IntPtr jnienv, IntPtr native__this, long timeUs, int flags, int size, int offset, IntPtr native_cryptoData)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var cryptoData = GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.TrackOutputCryptoData>(native_cryptoData, JniHandleOwnership.DoNotTransfer);
            __this.SampleMetadata (timeUs, flags, size, offset, cryptoData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature "(JIIIL…CryptoData;)V": the long timeUs, then flags, size and offset as ints,
        /// then the crypto object.
        /// </summary>
        [global::Android.Runtime.Register ("sampleMetadata", "(JIIILandroidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData;)V", "GetSampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_Handler")]
        public virtual unsafe void SampleMetadata (long timeUs, int flags, int size, int offset, global::Androidx.Media2.Exoplayer.External.Extractor.TrackOutputCryptoData? cryptoData)
        {
            const string __id = "sampleMetadata.(JIIILandroidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData;)V";
            var __args = stackalloc JniArgumentValue [5];
            // flags, size and offset are all int, so mixing up their order compiles but sends the
            // wrong values. The slots must stay timeUs, flags, size, offset, cryptoData.
            __args [0] = new JniArgumentValue (timeUs);
            __args [1] = new JniArgumentValue (flags);
            __args [2] = new JniArgumentValue (size);
            __args [3] = new JniArgumentValue (offset);
            // A null cryptoData is passed to Java as a JNI null.
            __args [4] = new JniArgumentValue (cryptoData == null ? IntPtr.Zero : cryptoData.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for setReadPosition, which takes an int and returns a boolean ("(I)Z").
        /// </summary>
        static Delegate? cb_setReadPosition_I;
#pragma warning disable 0169
        static Delegate GetSetReadPosition_IHandler ()
        {
            if (cb_setReadPosition_I == null)
                cb_setReadPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetReadPosition_I);
            return cb_setReadPosition_I;
        }

        /// <summary>
        /// Forwards the index from Java to the virtual SetReadPosition and hands its bool back.
        /// </summary>
        static bool n_SetReadPosition_I (IntPtr jnienv, IntPtr native__this, int sampleIndex)
        {
            return GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetReadPosition (sampleIndex);
        }
#pragma warning restore 0169

        /// <summary>
        /// Attempts to set the read position to the specified sample index.
        /// </summary>
        [global::Android.Runtime.Register ("setReadPosition", "(I)Z", "GetSetReadPosition_IHandler")]
        public virtual unsafe bool SetReadPosition (int sampleIndex)
        {
            // The Z return code means the Boolean invoke helper is used below.
            const string __id = "setReadPosition.(I)Z";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (sampleIndex);
            // Returns Java's boolean directly. A false result is not turned into an exception
            // here.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for setSampleOffsetUs ("(J)V").
        /// </summary>
        static Delegate? cb_setSampleOffsetUs_J;
#pragma warning disable 0169
        static Delegate GetSetSampleOffsetUs_JHandler ()
        {
            if (cb_setSampleOffsetUs_J == null)
                cb_setSampleOffsetUs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSampleOffsetUs_J);
            return cb_setSampleOffsetUs_J;
        }

        /// <summary>
        /// Forwards the long from Java to the virtual SetSampleOffsetUs.
        /// </summary>
        static void n_SetSampleOffsetUs_J (IntPtr jnienv, IntPtr native__this, long sampleOffsetUs)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSampleOffsetUs (sampleOffsetUs);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sets a source sample offset.
        /// </summary>
        [global::Android.Runtime.Register ("setSampleOffsetUs", "(J)V", "GetSetSampleOffsetUs_JHandler")]
        public virtual unsafe void SetSampleOffsetUs (long sampleOffsetUs)
        {
            const string __id = "setSampleOffsetUs.(J)V";
            var __args = stackalloc JniArgumentValue [1];
            // The offset goes to Java as a long in slot 0 with no range check.
            __args [0] = new JniArgumentValue (sampleOffsetUs);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for setUpstreamFormatChangeListener, which takes one listener object.
        /// </summary>
        static Delegate? cb_setUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_;
#pragma warning disable 0169
        static Delegate GetSetUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_Handler ()
        {
            if (cb_setUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_ == null)
                cb_setUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_);
            return cb_setUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_;
        }

        /// <summary>
        /// Java-to-managed entry. The Java listener is resolved as the
        /// IUpstreamFormatChangedListener interface, which can produce an invoker wrapper when it
        /// has no managed peer.
        /// </summary>
        static void n_SetUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetUpstreamFormatChangeListener (listener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Java keeps one listener for this queue. The event below and direct calls to this method
        /// both set that same slot.
        /// </summary>
        [global::Android.Runtime.Register ("setUpstreamFormatChangeListener", "(Landroidx/media2/exoplayer/external/source/SampleQueue$UpstreamFormatChangedListener;)V", "GetSetUpstreamFormatChangeListener_Landroidx_media2_exoplayer_external_source_SampleQueue_UpstreamFormatChangedListener_Handler")]
        public virtual unsafe void SetUpstreamFormatChangeListener (global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener? listener)
        {
            const string __id = "setUpstreamFormatChangeListener.(Landroidx/media2/exoplayer/external/source/SampleQueue$UpstreamFormatChangedListener;)V";
            var __args = stackalloc JniArgumentValue [1];
            // A listener that does not derive from Java.Lang.Object fails the cast with
            // InvalidCastException. Passing null clears the Java listener, including one the
            // UpstreamFormatChange event installed.
            __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Weak reference to the implementor the event installed, so the managed side does not by
        /// itself keep it alive. Once the implementor has been collected, the next subscription
        /// creates a fresh one.
        /// </summary>
        WeakReference? weak_implementor_SetUpstreamFormatChangeListener;

        /// <summary>
        /// Raised when the upstream format may have been changed.
        /// </summary>
        public event EventHandler<UpstreamFormatChangedEventArgs> UpstreamFormatChange {
            // On subscribe, the existing implementor is reused if the weak reference still holds
            // one. Otherwise a new one is created through the factory and registered with Java via
            // SetUpstreamFormatChangeListener, and the handler is then added to it.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener, global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListenerImplementor>(
                        ref weak_implementor_SetUpstreamFormatChangeListener,
                        __CreateIUpstreamFormatChangedListenerImplementor,
                        SetUpstreamFormatChangeListener,
                        __h => __h.Handler += value);
            }

            // On unsubscribe, the handler is removed from the implementor. Once __IsEmpty reports
            // no handlers left, the Java listener is cleared by passing null to
            // SetUpstreamFormatChangeListener.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener, global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListenerImplementor>(
                        ref weak_implementor_SetUpstreamFormatChangeListener,
                        global::Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListenerImplementor.__IsEmpty,
                        (__v) => SetUpstreamFormatChangeListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory used by the event's add accessor. The queue passes itself as the sender that
        /// subscribers will receive.
        /// </summary>
        IUpstreamFormatChangedListenerImplementor __CreateIUpstreamFormatChangedListenerImplementor ()
        {
            return new IUpstreamFormatChangedListenerImplementor (this);
        }

        /// <summary>
        /// Delegate cache for sourceId(int) ("(I)V").
        /// </summary>
        static Delegate? cb_sourceId_I;
#pragma warning disable 0169
        static Delegate GetSourceId_IHandler ()
        {
            if (cb_sourceId_I == null)
                cb_sourceId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SourceId_I);
            return cb_sourceId_I;
        }

        /// <summary>
        /// Forwards the int from Java to the virtual SourceId.
        /// </summary>
        static void n_SourceId_I (IntPtr jnienv, IntPtr native__this, int sourceId)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SourceId (sourceId);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("sourceId", "(I)V", "GetSourceId_IHandler")]
        public virtual unsafe void SourceId (int sourceId)
        {
            const string __id = "sourceId.(I)V";
            var __args = stackalloc JniArgumentValue [1];
            // The id is passed to Java unchanged in slot 0.
            __args [0] = new JniArgumentValue (sourceId);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate cache for splice ("()V").
        /// </summary>
        static Delegate? cb_splice;
#pragma warning disable 0169
        static Delegate GetSpliceHandler ()
        {
            if (cb_splice == null)
                cb_splice = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Splice);
            return cb_splice;
        }

        /// <summary>
        /// Java-to-managed entry that runs the virtual Splice.
        /// </summary>
        static void n_Splice (IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Androidx.Media2.Exoplayer.External.Source.SampleQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Splice ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("splice", "()V", "GetSpliceHandler")]
        public virtual unsafe void Splice ()
        {
            const string __id = "splice.()V";
            // A no-argument void call to Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface but has no managed peer, so
        /// managed code can call it through IUpstreamFormatChangedListener.
        /// </summary>
        [global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SampleQueue$UpstreamFormatChangedListener", DoNotGenerateAcw=true)]
        internal class IUpstreamFormatChangedListenerInvoker : global::Java.Lang.Object, IUpstreamFormatChangedListener {
            /// <summary>
            /// A separate _members for the interface type. Its class reference is used only by
            /// Validate.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/SampleQueue$UpstreamFormatChangedListener", typeof (IUpstreamFormatChangedListenerInvoker));

            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Unlike SampleQueue, this returns the wrapped object's own class rather than the
            /// interface class, so method lookups resolve on the concrete Java type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's concrete class. It is owned by this invoker
            /// and released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Hides the inherited static GetObject so callers get the result typed as the
            /// interface.
            /// </summary>
            public static new Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener> (handle, transfer)!;
            }

            /// <summary>
            /// Runs as the base constructor's argument, so a handle of the wrong type throws
            /// InvalidCastException before any wrapper state exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.SampleQueue.UpstreamFormatChangedListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference once and zeroes it, so a second Dispose does not delete
            /// it again; then base disposal releases the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which is valid only in the current JNI
            /// frame. It is promoted to a global reference kept across calls, and the local one is
            /// deleted at once.
            /// </summary>
            public IUpstreamFormatChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Delegate cache used when a managed class implements the interface. The interface's
            /// Register attribute names its getter.
            /// </summary>
            static Delegate? cb_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_;
#pragma warning disable 0169
            static Delegate GetOnUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_Handler ()
            {
                if (cb_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_ == null)
                    cb_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_);
                return cb_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_;
            }

            /// <summary>
            /// Entered when Java calls onUpstreamFormatChanged on a managed implementation. It
            /// looks up that implementation and the Format wrapper, then calls the managed method.
            /// </summary>
            static void n_OnUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
            {
                var __this = global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Source.SampleQueue.IUpstreamFormatChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var format = global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Format> (native_format, JniHandleOwnership.DoNotTransfer);
                __this.OnUpstreamFormatChanged (format!);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker instance. It is looked up on the concrete class at the
            /// first call and reused after that.
            /// </summary>
            IntPtr id_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_;
            public unsafe void OnUpstreamFormatChanged (global::Androidx.Media2.Exoplayer.External.Format? format)
            {
                if (id_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_ == IntPtr.Zero)
                    id_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_ = JNIEnv.GetMethodID (class_ref, "onUpstreamFormatChanged", "(Landroidx/media2/exoplayer/external/Format;)V");
                // One JValue slot on the stack. A null format becomes a JNI null.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (format == null ? IntPtr.Zero : format.Handle);
                // A virtual JNI call, so the Java object's own implementation of
                // onUpstreamFormatChanged runs.
                JNIEnv.CallVoidMethod  (Handle, id_onUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_, __args);
            }
        }

        /// <summary>
        /// Carries the Format passed to the listener to each subscriber of UpstreamFormatChange.
        /// </summary>
        public class UpstreamFormatChangedEventArgs : global::System.EventArgs
        {
            Format format;

            public UpstreamFormatChangedEventArgs (Format format)
            {
                this.format = format;
            }

            public Format Format {
                get { return format; }
            }
        }

        /// <summary>
        /// Bound by this Register name to a Java class that implements the listener interface, so
        /// Java can call back into this managed object.
        /// </summary>
        [global::Android.Runtime.Register ("mono/androidx/media2/exoplayer/external/source/SampleQueue_UpstreamFormatChangedListenerImplementor")]
        internal sealed class IUpstreamFormatChangedListenerImplementor : global::Java.Lang.Object, IUpstreamFormatChangedListener {

            /// <summary>
            /// The object reported as sender to handlers. The SampleQueue factory passes the queue
            /// itself.
            /// </summary>
            object sender;

            /// <summary>
            /// The base argument creates the Java instance through its no-argument constructor
            /// before this body runs. TransferLocalRef gives the returned local reference to the
            /// wrapper.
            /// </summary>
            public IUpstreamFormatChangedListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/androidx/media2/exoplayer/external/source/SampleQueue_UpstreamFormatChangedListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Completes Java construction on the handle just created. sender is stored after
                // this call.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


#pragma warning disable 0169
            /// <summary>
            /// Multicast delegate that combines every handler added through the event. It is null
            /// once the last handler is removed.
            /// </summary>
            public EventHandler<UpstreamFormatChangedEventArgs>? Handler;
            public void OnUpstreamFormatChanged (global::Androidx.Media2.Exoplayer.External.Format? format)
            {
                // Copying to a local first means a handler removed between the null check and the
                // call cannot cause a NullReferenceException. Every subscriber receives the same
                // event-args instance.
                EventHandler<UpstreamFormatChangedEventArgs>? __h = Handler;
                if (__h != null)
                    __h (sender, new UpstreamFormatChangedEventArgs (format));
            }

            /// <summary>
            /// Used by the event's remove accessor to decide when the Java listener should be
            /// cleared.
            /// </summary>
            internal static bool __IsEmpty (IUpstreamFormatChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
#pragma warning restore 0169

        }

        /// <summary>
        /// The third argument names the invoker type the runtime uses to wrap a Java implementation
        /// of this interface that has no managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SampleQueue$UpstreamFormatChangedListener", "", "Androidx.Media2.Exoplayer.External.Source.SampleQueue/IUpstreamFormatChangedListenerInvoker")]
        public interface IUpstreamFormatChangedListener : IJavaObject {

            /// <summary>
            /// The connector string points at the handler getter inside the invoker, in the
            /// Media2Exoplayer assembly, and is used when Java calls into a managed implementation.
            /// </summary>
            [global::Android.Runtime.Register ("onUpstreamFormatChanged", "(Landroidx/media2/exoplayer/external/Format;)V", "GetOnUpstreamFormatChanged_Landroidx_media2_exoplayer_external_Format_Handler:Androidx.Media2.Exoplayer.External.Source.SampleQueue/IUpstreamFormatChangedListenerInvoker, Media2Exoplayer")]
            void OnUpstreamFormatChanged (global::Androidx.Media2.Exoplayer.External.Format? format);

        }
    }
}
