/*
 * Declares the managed ISequenceableLoader interface and the invoker that implements it over a
 * Java SequenceableLoader object. Each interface member's Register attribute names the Java
 * method, its JNI signature and a handler method on ISequenceableLoaderInvoker. That handler links
 * Java calls to a managed implementation. The invoker works the other way: its members cache
 * method IDs against the wrapped object's class and call into Java through JNI. Both position
 * getters return Java longs, and ContinueLoading returns a Java boolean.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/SequenceableLoader"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SequenceableLoader", "", "Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderInvoker")]
	public partial interface ISequenceableLoader : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The connector string names GetGetBufferedPositionUsHandler on ISequenceableLoaderInvoker
		/// in the Media2Exoplayer assembly. Renaming that method or type requires updating this
		/// string.
		/// </summary>
		long BufferedPositionUs {
			[Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler:Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderInvoker, Media2Exoplayer")]
			get;
		}

		long NextLoadPositionUs {
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler:Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderInvoker, Media2Exoplayer")]
			get;
		}

		/// <summary>
		/// Signature (J)Z: a Java long goes in and a Java boolean comes out; the handler is
		/// GetContinueLoading_JHandler.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler:Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderInvoker, Media2Exoplayer")]
		bool ContinueLoading (long positionUs);

		/// <summary>
		/// Signature (J)V: it takes a long and returns nothing.
		/// </summary>
		[Register ("reevaluateBuffer", "(J)V", "GetReevaluateBuffer_JHandler:Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderInvoker, Media2Exoplayer")]
		void ReevaluateBuffer (long positionUs);

	}

	// Metadata.Name = "androidx/media2/exoplayer/external/source/SequenceableLoader"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SequenceableLoader", DoNotGenerateAcw=true)]
	internal partial class ISequenceableLoaderInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/SequenceableLoader", typeof (ISequenceableLoaderInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor runs when the handle's
			// object is not a SequenceableLoader; the message names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.SequenceableLoader"));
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
		/// Construction order: Validate first, then base wrapping with the given ownership
		/// transfer, then capture of the global class reference that every member below depends on.
		/// </summary>
		public ISequenceableLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getBufferedPositionUs"
		// Metadata.JniSignature = "()J"
		static Delegate cb_GetBufferedPositionUs;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_GetBufferedPositionUs and caches it statically for all
		/// instances.
		/// </summary>
		static Delegate GetGetBufferedPositionUsHandler ()
		{
			if (cb_GetBufferedPositionUs == null)
				cb_GetBufferedPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPositionUs);
			return cb_GetBufferedPositionUs;
		}

		/// <summary>
		/// Java-facing side of BufferedPositionUs: it finds the managed object behind the borrowed
		/// handle and returns its long unchanged.
		/// </summary>
		static long n_GetBufferedPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.BufferedPositionUs;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetBufferedPositionUs;
		public unsafe long BufferedPositionUs {
			get {
				if (id_GetBufferedPositionUs == IntPtr.Zero)
					id_GetBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				// CallLongMethod takes no argument array, matching the ()J signature. Each read
				// calls into Java again.
				var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetBufferedPositionUs);
				return __ret;
			}
		}

		// Metadata.Name = "getNextLoadPositionUs"
		// Metadata.JniSignature = "()J"
		static Delegate cb_GetNextLoadPositionUs;
#pragma warning disable 0169
		static Delegate GetGetNextLoadPositionUsHandler ()
		{
			if (cb_GetNextLoadPositionUs == null)
				cb_GetNextLoadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextLoadPositionUs);
			return cb_GetNextLoadPositionUs;
		}

		static long n_GetNextLoadPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.NextLoadPositionUs;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetNextLoadPositionUs;
		public unsafe long NextLoadPositionUs {
			get {
				if (id_GetNextLoadPositionUs == IntPtr.Zero)
					id_GetNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetNextLoadPositionUs);
				return __ret;
			}
		}

		// Metadata.Name = "continueLoading"
		// Metadata.JniSignature = "(J)Z"
		static Delegate cb_ContinueLoading_J;
#pragma warning disable 0169
		static Delegate GetContinueLoading_JHandler ()
		{
			if (cb_ContinueLoading_J == null)
				cb_ContinueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContinueLoading_J);
			return cb_ContinueLoading_J;
		}

		/// <summary>
		/// The managed bool result is returned to Java as its boolean; the handle is borrowed, not
		/// owned.
		/// </summary>
		static bool n_ContinueLoading_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ContinueLoading (positionUs);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_ContinueLoading_J;
		public unsafe bool ContinueLoading (long positionUs)
		{
			if (id_ContinueLoading_J == IntPtr.Zero)
				id_ContinueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			// A single 64-bit JValue carries positionUs, matching the J in (J)Z.
			__args [0] = new JValue (positionUs);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_ContinueLoading_J, __args);
			return __ret;
		}

		// Metadata.Name = "reevaluateBuffer"
		// Metadata.JniSignature = "(J)V"
		static Delegate cb_ReevaluateBuffer_J;
#pragma warning disable 0169
		static Delegate GetReevaluateBuffer_JHandler ()
		{
			if (cb_ReevaluateBuffer_J == null)
				cb_ReevaluateBuffer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ReevaluateBuffer_J);
			return cb_ReevaluateBuffer_J;
		}

		static void n_ReevaluateBuffer_J (IntPtr jnienv, IntPtr native__this, long positionUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReevaluateBuffer (positionUs);
		}
#pragma warning restore 0169

		IntPtr id_ReevaluateBuffer_J;
		/// <summary>
		/// Works like ContinueLoading but uses CallVoidMethod, because reevaluateBuffer returns
		/// nothing.
		/// </summary>
		public unsafe void ReevaluateBuffer (long positionUs)
		{
			if (id_ReevaluateBuffer_J == IntPtr.Zero)
				id_ReevaluateBuffer_J = JNIEnv.GetMethodID (class_ref, "reevaluateBuffer", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_ReevaluateBuffer_J, __args);
		}
	}
}
