/*
 * Lets managed code ask a Java SeekMap whether it is seekable, for its duration, and for the seek
 * points at a time. It also supplies the native callbacks through which Java reaches a managed
 * implementation of the same methods. Outbound, each member resolves its method ID once against
 * the object's concrete class in class_ref and then calls through JNI. Inbound, each Get...Handler
 * wraps an n_ method in a delegate once; the n_ method finds the managed object behind the Java
 * this pointer and calls it. Construction validates the handle, and Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Extractor
{
	// Metadata.Name = "androidx/media2/exoplayer/external/extractor/SeekMap"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/extractor/SeekMap", DoNotGenerateAcw=true)]
	internal partial class ISeekMapInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/extractor/SeekMap", typeof (ISeekMapInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The SeekMap interface class, used only for Validate's instance check. Method IDs resolve
		/// on class_ref, the object's concrete class, instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class, not the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.extractor.SeekMap"));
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
		/// Validate runs first, so class_ref is only taken for objects that implement SeekMap; the
		/// local class reference is deleted once its global copy exists.
		/// </summary>
		public ISeekMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "isSeekable"
		// Metadata.JniSignature = "()Z"
		static Delegate cb_IsSeekable;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_IsSeekable through JNINativeWrapper on the first request and caches the delegate
		/// in cb_IsSeekable, so later requests return that same delegate.
		/// </summary>
		static Delegate GetIsSeekableHandler ()
		{
			if (cb_IsSeekable == null)
				cb_IsSeekable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSeekable);
			return cb_IsSeekable;
		}

		/// <summary>
		/// Java passes its environment and the object pointer. DoNotTransfer leaves the caller's
		/// reference alone, and the managed IsSeekable value goes back as the JNI boolean result.
		/// </summary>
		static bool n_IsSeekable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.IsSeekable;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_IsSeekable;
		public unsafe bool IsSeekable {
			get {
				// A zero ID means the method is not resolved yet. The lookup happens once per
				// wrapper, and every later call reuses the cached ID.
				if (id_IsSeekable == IntPtr.Zero)
					id_IsSeekable = JNIEnv.GetMethodID (class_ref, "isSeekable", "()Z");
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_IsSeekable);
				return __ret;
			}
		}

		// Metadata.Name = "getDurationUs"
		// Metadata.JniSignature = "()J"
		static Delegate cb_GetDurationUs;
#pragma warning disable 0169
		static Delegate GetGetDurationUsHandler ()
		{
			if (cb_GetDurationUs == null)
				cb_GetDurationUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDurationUs);
			return cb_GetDurationUs;
		}

		/// <summary>
		/// Same path as n_IsSeekable, except that the managed DurationUs value returns to Java as a
		/// JNI long.
		/// </summary>
		static long n_GetDurationUs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.DurationUs;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetDurationUs;
		public unsafe long DurationUs {
			get {
				if (id_GetDurationUs == IntPtr.Zero)
					id_GetDurationUs = JNIEnv.GetMethodID (class_ref, "getDurationUs", "()J");
				var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetDurationUs);
				return __ret;
			}
		}

		// Metadata.Name = "getSeekPoints"
		// Metadata.JniSignature = "(J)Landroidx/media2/exoplayer/external/extractor/SeekMap$SeekPoints;"
		static Delegate cb_GetSeekPoints_J;
#pragma warning disable 0169
		static Delegate GetGetSeekPoints_JHandler ()
		{
			if (cb_GetSeekPoints_J == null)
				cb_GetSeekPoints_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetSeekPoints_J);
			return cb_GetSeekPoints_J;
		}

		/// <summary>
		/// The managed SeekPoints result is turned into a new local JNI handle, because Java
		/// expects an object reference here, not a managed object.
		/// </summary>
		static IntPtr n_GetSeekPoints_J (IntPtr jnienv, IntPtr native__this, long timeUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Extractor.ISeekMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetSeekPoints (timeUs));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetSeekPoints_J;
		/// <summary>
		/// The time goes into a one-slot stack array in the position the "(J)" signature expects.
		/// The returned local reference passes to the wrapper with TransferLocalRef.
		/// </summary>
		public unsafe SeekMapSeekPoints GetSeekPoints (long timeUs)
		{
			if (id_GetSeekPoints_J == IntPtr.Zero)
				id_GetSeekPoints_J = JNIEnv.GetMethodID (class_ref, "getSeekPoints", "(J)Landroidx/media2/exoplayer/external/extractor/SeekMap$SeekPoints;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeUs);
			var __ret = global::Java.Lang.Object.GetObject<SeekMapSeekPoints> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetSeekPoints_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
