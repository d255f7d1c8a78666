/*
 * Wraps a Java Allocator object for managed callers and provides the static callbacks through
 * which Java reaches a managed IAllocator. The two int properties and the allocate, release and
 * trim methods all follow one pattern: a per-instance method ID resolved on first use against
 * class_ref, then a JNI call on the wrapped handle, with Allocation objects crossing as handles.
 * Each n_ method finds the managed peer for the incoming handle, forwards to the matching member
 * and turns any object result back into a local reference. The constructor sets class_ref before
 * any member can run, and Dispose clears it.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Upstream
{
	// Metadata.Name = "androidx/media2/exoplayer/external/upstream/Allocator"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Allocator", DoNotGenerateAcw=true)]
	internal partial class IAllocatorInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator {

		/// <summary>
		/// Member table bound to the Java Allocator interface; its class handle is used only for
		/// the instance check in Validate, while calls go through the per-instance class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/Allocator", typeof (IAllocatorInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle whose Java object is not an
		/// Allocator throws InvalidCastException before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.upstream.Allocator"));
			return handle;
		}

		/// <summary>
		/// class_ref is deleted only while non-zero and then zeroed, so repeated Dispose calls
		/// release the global reference once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference so the method IDs looked up on it
			// stay usable after this JNI frame ends; the temporary local reference is dropped
			// right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getIndividualAllocationLength"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetIndividualAllocationLength;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate in the static field on first request; Java-to-managed calls for
		/// getIndividualAllocationLength all share it.
		/// </summary>
		static Delegate GetGetIndividualAllocationLengthHandler ()
		{
			if (cb_GetIndividualAllocationLength == null)
				cb_GetIndividualAllocationLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndividualAllocationLength);
			return cb_GetIndividualAllocationLength;
		}

		/// <summary>
		/// Looks up the managed IAllocator behind the Java handle without taking ownership and
		/// returns its IndividualAllocationLength straight to Java as an int.
		/// </summary>
		static int n_GetIndividualAllocationLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.IndividualAllocationLength;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetIndividualAllocationLength;
		public unsafe int IndividualAllocationLength {
			get {
				if (id_GetIndividualAllocationLength == IntPtr.Zero)
					id_GetIndividualAllocationLength = JNIEnv.GetMethodID (class_ref, "getIndividualAllocationLength", "()I");
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetIndividualAllocationLength);
				return __ret;
			}
		}

		// Metadata.Name = "getTotalBytesAllocated"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetTotalBytesAllocated;
#pragma warning disable 0169
		static Delegate GetGetTotalBytesAllocatedHandler ()
		{
			if (cb_GetTotalBytesAllocated == null)
				cb_GetTotalBytesAllocated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalBytesAllocated);
			return cb_GetTotalBytesAllocated;
		}

		static int n_GetTotalBytesAllocated (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed handle, so DoNotTransfer; the managed property value is returned to Java
			// unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.TotalBytesAllocated;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetTotalBytesAllocated;
		public unsafe int TotalBytesAllocated {
			get {
				// Resolved on first read like the other getter; both properties fetch a fresh
				// value from Java on every read, with no managed caching of the result.
				if (id_GetTotalBytesAllocated == IntPtr.Zero)
					id_GetTotalBytesAllocated = JNIEnv.GetMethodID (class_ref, "getTotalBytesAllocated", "()I");
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetTotalBytesAllocated);
				return __ret;
			}
		}

		// Metadata.Name = "allocate"
		// Metadata.JniSignature = "()Landroidx/media2/exoplayer/external/upstream/Allocation;"
		static Delegate cb_Allocate;
#pragma warning disable 0169
		static Delegate GetAllocateHandler ()
		{
			// Delegate around n_Allocate, created once per process and reused.
			if (cb_Allocate == null)
				cb_Allocate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Allocate);
			return cb_Allocate;
		}

		static IntPtr n_Allocate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Allocation returned by the implementation is converted into a new local
			// reference, which Java receives as the method result.
			var __ret = JNIEnv.ToLocalJniHandle (__this.Allocate ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Allocate;
		public unsafe global::Androidx.Media2.Exoplayer.External.Upstream.Allocation Allocate ()
		{
			// The signature returns an Allocation object and takes no arguments.
			if (id_Allocate == IntPtr.Zero)
				id_Allocate = JNIEnv.GetMethodID (class_ref, "allocate", "()Landroidx/media2/exoplayer/external/upstream/Allocation;");
			// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
			// resulting wrapper, which then owns and frees it.
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Allocation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_Allocate), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "release"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/upstream/Allocation;)V"
		static Delegate cb_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_;
#pragma warning disable 0169
		static Delegate GetRelease_Landroidx_media2_exoplayer_external_upstream_Allocation_Handler ()
		{
			if (cb_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_ == null)
				cb_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_);
			return cb_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_;
		}

		static void n_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_allocation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Allocation handle is borrowed from the Java caller, so it is wrapped without
			// transfer before being passed to the managed Release overload taking one allocation.
			var allocation = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.Allocation> (native_allocation, JniHandleOwnership.DoNotTransfer);
			__this.Release (allocation);
		}
#pragma warning restore 0169

		IntPtr id_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_;
		public unsafe void Release (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation allocation)
		{
			// Resolved separately from the array overload because the two release methods differ
			// only in their JNI signatures.
			if (id_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_ == IntPtr.Zero)
				id_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_ = JNIEnv.GetMethodID (class_ref, "release", "(Landroidx/media2/exoplayer/external/upstream/Allocation;)V");
			JValue* __args = stackalloc JValue [1];
			// A null allocation is sent to Java as a null reference, IntPtr.Zero, instead of
			// reading Handle on a null object.
			__args [0] = new JValue ((((object) allocation) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) allocation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Release_Landroidx_media2_exoplayer_external_upstream_Allocation_, __args);
		}

		// Metadata.Name = "release"
		// Metadata.JniSignature = "([Landroidx/media2/exoplayer/external/upstream/Allocation;)V"
		static Delegate cb_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_;
#pragma warning disable 0169
		static Delegate GetRelease_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_Handler ()
		{
			if (cb_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_ == null)
				cb_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_);
			return cb_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_;
		}

		static void n_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_allocations)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed Allocation array from the Java array handle without taking
			// ownership of that handle.
			var allocations = (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation[]) JNIEnv.GetArray (native_allocations, JniHandleOwnership.DoNotTransfer, typeof (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation));
			__this.Release (allocations);
			// After the managed Release returns, any elements it replaced are written back into
			// the Java array so the caller sees them; this is skipped when the array came back
			// null.
			if (allocations != null)
				JNIEnv.CopyArray (allocations, native_allocations);
		}
#pragma warning restore 0169

		IntPtr id_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_;
		public unsafe void Release (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation[] allocations)
		{
			if (id_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_ == IntPtr.Zero)
				id_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_ = JNIEnv.GetMethodID (class_ref, "release", "([Landroidx/media2/exoplayer/external/upstream/Allocation;)V");
			// Creates a Java array holding the handles of the managed allocations, passed as the
			// single argument.
			IntPtr native_allocations = JNIEnv.NewArray (allocations);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_allocations);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Release_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_, __args);
			// With a three-element array, the Java method may change any of the three slots, and
			// CopyArray writes all three back into the managed array before the local array
			// reference is deleted. Both steps happen only for a non-null managed array.
			if (allocations != null) {
				JNIEnv.CopyArray (native_allocations, allocations);
				JNIEnv.DeleteLocalRef (native_allocations);
			}
		}

		// Metadata.Name = "trim"
		// Metadata.JniSignature = "()V"
		static Delegate cb_Trim;
#pragma warning disable 0169
		static Delegate GetTrimHandler ()
		{
			if (cb_Trim == null)
				cb_Trim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Trim);
			return cb_Trim;
		}

		/// <summary>
		/// Borrows the Java handle, finds the managed IAllocator and calls its Trim, with nothing
		/// returned.
		/// </summary>
		static void n_Trim (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.IAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Trim ();
		}
#pragma warning restore 0169

		IntPtr id_Trim;
		public unsafe void Trim ()
		{
			// A ()V method, so it is called without an argument buffer.
			if (id_Trim == IntPtr.Zero)
				id_Trim = JNIEnv.GetMethodID (class_ref, "trim", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Trim);
		}
	}
}
