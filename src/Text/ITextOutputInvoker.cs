/*
 * Lets managed code call a Java object that implements the TextOutput interface through
 * ITextOutput. It also holds the static entry point Java uses to reach a managed ITextOutput. The
 * constructor checks the handle's Java type and then keeps a global reference to the object's
 * runtime class; OnCues resolves its method ID on that class and calls through JNI. n_OnCues runs
 * the other way: it finds the managed peer and passes it a list over the Java handle.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Text
{
	// Metadata.Name = "androidx/media2/exoplayer/external/text/TextOutput"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/text/TextOutput", DoNotGenerateAcw=true)]
	internal partial class ITextOutputInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Text.ITextOutput {

		/// <summary>
		/// Static member table bound to the Java interface name; java_class_ref reads the
		/// interface's class handle from it, and Validate tests instances against that handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/text/TextOutput", typeof (ITextOutputInvoker));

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
		/// Returns the per-instance class reference, so after Dispose this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Androidx.Media2.Exoplayer.External.Text.ITextOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ITextOutput> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface is rejected with an InvalidCastException naming its actual Java
		/// class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.text.TextOutput"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef rather
		/// than free the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITextOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one held in class_ref and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "onCues"
		// Metadata.JniSignature = "(Ljava/util/List;)V"
		static Delegate cb_OnCues_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCues in a JNI-callable delegate on first request and caches it in the static
		/// field, so later requests return the same delegate.
		/// </summary>
		static Delegate GetOnCues_Ljava_util_List_Handler ()
		{
			if (cb_OnCues_Ljava_util_List_ == null)
				cb_OnCues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCues_Ljava_util_List_);
			return cb_OnCues_Ljava_util_List_;
		}

		static void n_OnCues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cues)
		{
			// Both handles belong to the Java caller, so DoNotTransfer keeps these wrappers from
			// taking ownership of them.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ITextOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cues = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Text.Cue>.FromJniHandle (native_cues, JniHandleOwnership.DoNotTransfer);
			__this.OnCues (cues);
		}
#pragma warning restore 0169

		IntPtr id_OnCues_Ljava_util_List_;
		public unsafe void OnCues (global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Text.Cue> cues)
		{
			// Looked up once per wrapper on class_ref and reused; the signature takes one
			// java.util.List and returns void.
			if (id_OnCues_Ljava_util_List_ == IntPtr.Zero)
				id_OnCues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onCues", "(Ljava/util/List;)V");
			// A local reference to a Java list holding cues; it is passed as the single JValue
			// argument and deleted after the call returns.
			IntPtr native_cues = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Text.Cue>.ToLocalJniHandle (cues);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_cues);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnCues_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_cues);
		}
	}
}
