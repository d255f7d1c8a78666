/*
 * Wraps a Java Subtitle object behind ISubtitle and provides the static entry points Java uses to
 * call a managed ISubtitle. Callers read EventTimeCount, fetch individual times with GetEventTime,
 * find an index for a time with GetNextEventTimeIndex, and get the cues for a time with GetCues.
 * Each call resolves its method ID on first use and goes through JNI against the class captured in
 * the constructor. GetCues is the only member that converts a collection, between java.util.List
 * and IList<Cue>.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Text
{
	// Metadata.Name = "androidx/media2/exoplayer/external/text/Subtitle"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/text/Subtitle", DoNotGenerateAcw=true)]
	internal partial class ISubtitleInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Text.ISubtitle {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/text/Subtitle", typeof (ISubtitleInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Text.ISubtitle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ISubtitle> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a Subtitle before the base constructor wraps
			// them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.text.Subtitle"));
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
		/// After Validate and base wrapping, stores a global reference to the object's class, which
		/// all later method ID lookups use.
		/// </summary>
		public ISubtitleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getEventTimeCount"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetEventTimeCount;
#pragma warning disable 0169
		/// <summary>
		/// Built once and stored in a static field, so every instance hands out the same delegate
		/// for n_GetEventTimeCount.
		/// </summary>
		static Delegate GetGetEventTimeCountHandler ()
		{
			if (cb_GetEventTimeCount == null)
				cb_GetEventTimeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventTimeCount);
			return cb_GetEventTimeCount;
		}

		static int n_GetEventTimeCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ISubtitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.EventTimeCount;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetEventTimeCount;
		public unsafe int EventTimeCount {
			get {
				// Resolved once per wrapper. Each read still asks the Java object again, so a
				// changed count shows up on the next read.
				if (id_GetEventTimeCount == IntPtr.Zero)
					id_GetEventTimeCount = JNIEnv.GetMethodID (class_ref, "getEventTimeCount", "()I");
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetEventTimeCount);
				return __ret;
			}
		}

		// Metadata.Name = "getCues"
		// Metadata.JniSignature = "(J)Ljava/util/List;"
		static Delegate cb_GetCues_J;
#pragma warning disable 0169
		static Delegate GetGetCues_JHandler ()
		{
			if (cb_GetCues_J == null)
				cb_GetCues_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCues_J);
			return cb_GetCues_J;
		}

		/// <summary>
		/// Java-facing side of GetCues: it calls the managed implementation and converts the
		/// IList&lt;Cue&gt; it returns into a Java list, returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCues_J (IntPtr jnienv, IntPtr native__this, long timeUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ISubtitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Text.Cue>.ToLocalJniHandle (__this.GetCues (timeUs));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetCues_J;
		public unsafe global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Text.Cue> GetCues (long timeUs)
		{
			if (id_GetCues_J == IntPtr.Zero)
				id_GetCues_J = JNIEnv.GetMethodID (class_ref, "getCues", "(J)Ljava/util/List;");
			// timeUs travels as one long JValue, matching the (J) part of the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeUs);
			// The returned java.util.List local reference goes to JavaList<Cue> with
			// TransferLocalRef, so the managed list owns that reference from then on.
			var __ret = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Text.Cue>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_GetCues_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "getEventTime"
		// Metadata.JniSignature = "(I)J"
		static Delegate cb_GetEventTime_I;
#pragma warning disable 0169
		static Delegate GetGetEventTime_IHandler ()
		{
			if (cb_GetEventTime_I == null)
				cb_GetEventTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetEventTime_I);
			return cb_GetEventTime_I;
		}

		static long n_GetEventTime_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ISubtitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetEventTime (index);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetEventTime_I;
		/// <summary>
		/// An int index goes in and the Java long comes back unchanged; no bounds check happens on
		/// this side.
		/// </summary>
		public unsafe long GetEventTime (int index)
		{
			if (id_GetEventTime_I == IntPtr.Zero)
				id_GetEventTime_I = JNIEnv.GetMethodID (class_ref, "getEventTime", "(I)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			var __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_GetEventTime_I, __args);
			return __ret;
		}

		// Metadata.Name = "getNextEventTimeIndex"
		// Metadata.JniSignature = "(J)I"
		static Delegate cb_GetNextEventTimeIndex_J;
#pragma warning disable 0169
		static Delegate GetGetNextEventTimeIndex_JHandler ()
		{
			if (cb_GetNextEventTimeIndex_J == null)
				cb_GetNextEventTimeIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetNextEventTimeIndex_J);
			return cb_GetNextEventTimeIndex_J;
		}

		static int n_GetNextEventTimeIndex_J (IntPtr jnienv, IntPtr native__this, long timeUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Text.ISubtitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetNextEventTimeIndex (timeUs);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetNextEventTimeIndex_J;
		/// <summary>
		/// Reverse of GetEventTime: a long time goes in and an int index comes back through
		/// CallIntMethod.
		/// </summary>
		public unsafe int GetNextEventTimeIndex (long timeUs)
		{
			if (id_GetNextEventTimeIndex_J == IntPtr.Zero)
				id_GetNextEventTimeIndex_J = JNIEnv.GetMethodID (class_ref, "getNextEventTimeIndex", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeUs);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetNextEventTimeIndex_J, __args);
			return __ret;
		}
	}
}
