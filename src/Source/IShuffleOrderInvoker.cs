/*
 * Wraps a Java ShuffleOrder object so managed code can use it through IShuffleOrder, and gives
 * Java a static entry point into each member of a managed implementation. Each member follows one
 * pattern in two directions. A managed getter or method resolves its Java method ID against
 * class_ref on first use and calls it through JNI. The matching n_ method, reached through a
 * lazily built delegate, finds the managed object for a Java handle and calls the same member on
 * it. The constructor must complete first, because every call relies on the class reference it
 * creates.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/ShuffleOrder"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/ShuffleOrder", DoNotGenerateAcw=true)]
	internal partial class IShuffleOrderInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder {

		/// <summary>
		/// Static peer-member table for the ShuffleOrder interface; Validate reads the interface
		/// class from it through java_class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/ShuffleOrder", typeof (IShuffleOrderInvoker));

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
		/// Returns the wrapped object's concrete class, not the interface class that java_class_ref
		/// holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a mismatched handle throws before the
		/// base class wraps it or takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.ShuffleOrder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference made by the constructor, then lets the base Dispose
		/// handle the object itself. Zeroing the field keeps a repeated Dispose from deleting it
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShuffleOrderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object itself, so method IDs found later belong to its
			// actual class. The local reference is promoted to a global one and freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "getFirstIndex"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetFirstIndex;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily on the first request and kept in a static field, so all instances share
		/// one delegate for n_GetFirstIndex.
		/// </summary>
		static Delegate GetGetFirstIndexHandler ()
		{
			if (cb_GetFirstIndex == null)
				cb_GetFirstIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstIndex);
			return cb_GetFirstIndex;
		}

		/// <summary>
		/// Handles are borrowed from the Java caller (DoNotTransfer), and the managed int result is
		/// returned to Java unchanged.
		/// </summary>
		static int n_GetFirstIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.FirstIndex;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetFirstIndex;
		public unsafe int FirstIndex {
			get {
				// The getFirstIndex method ID is looked up on the first read of this wrapper and
				// reused after that.
				if (id_GetFirstIndex == IntPtr.Zero)
					id_GetFirstIndex = JNIEnv.GetMethodID (class_ref, "getFirstIndex", "()I");
				// Each read makes a new call into Java and nothing is cached on the managed side,
				// so FirstIndex, LastIndex and Length reflect the Java object at the moment of the
				// call.
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetFirstIndex);
				return __ret;
			}
		}

		// Metadata.Name = "getLastIndex"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetLastIndex;
#pragma warning disable 0169
		static Delegate GetGetLastIndexHandler ()
		{
			if (cb_GetLastIndex == null)
				cb_GetLastIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastIndex);
			return cb_GetLastIndex;
		}

		static int n_GetLastIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.LastIndex;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetLastIndex;
		public unsafe int LastIndex {
			get {
				if (id_GetLastIndex == IntPtr.Zero)
					id_GetLastIndex = JNIEnv.GetMethodID (class_ref, "getLastIndex", "()I");
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetLastIndex);
				return __ret;
			}
		}

		// Metadata.Name = "getLength"
		// Metadata.JniSignature = "()I"
		static Delegate cb_GetLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_GetLength == null)
				cb_GetLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_GetLength;
		}

		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Length;
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetLength;
		public unsafe int Length {
			get {
				if (id_GetLength == IntPtr.Zero)
					id_GetLength = JNIEnv.GetMethodID (class_ref, "getLength", "()I");
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetLength);
				return __ret;
			}
		}

		// Metadata.Name = "cloneAndClear"
		// Metadata.JniSignature = "()Landroidx/media2/exoplayer/external/source/ShuffleOrder;"
		static Delegate cb_CloneAndClear;
#pragma warning disable 0169
		static Delegate GetCloneAndClearHandler ()
		{
			if (cb_CloneAndClear == null)
				cb_CloneAndClear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloneAndClear);
			return cb_CloneAndClear;
		}

		/// <summary>
		/// Runs when Java calls cloneAndClear on a managed implementation. The returned
		/// IShuffleOrder is turned into a new local JNI reference that is handed back to Java.
		/// </summary>
		static IntPtr n_CloneAndClear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CloneAndClear ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CloneAndClear;
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndClear ()
		{
			if (id_CloneAndClear == IntPtr.Zero)
				id_CloneAndClear = JNIEnv.GetMethodID (class_ref, "cloneAndClear", "()Landroidx/media2/exoplayer/external/source/ShuffleOrder;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// returned wrapper, which then becomes responsible for deleting it.
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CloneAndClear), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "cloneAndInsert"
		// Metadata.JniSignature = "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;"
		static Delegate cb_CloneAndInsert_II;
#pragma warning disable 0169
		static Delegate GetCloneAndInsert_IIHandler ()
		{
			if (cb_CloneAndInsert_II == null)
				cb_CloneAndInsert_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CloneAndInsert_II);
			return cb_CloneAndInsert_II;
		}

		static IntPtr n_CloneAndInsert_II (IntPtr jnienv, IntPtr native__this, int insertionIndex, int insertionCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CloneAndInsert (insertionIndex, insertionCount));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CloneAndInsert_II;
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndInsert (int insertionIndex, int insertionCount)
		{
			if (id_CloneAndInsert_II == IntPtr.Zero)
				id_CloneAndInsert_II = JNIEnv.GetMethodID (class_ref, "cloneAndInsert", "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;");
			// Arguments fill a two-slot stack buffer in the order of the (II) signature. For
			// CloneAndInsert(3, 2), slot 0 holds insertionIndex 3 and slot 1 holds insertionCount
			// 2.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (insertionIndex);
			__args [1] = new JValue (insertionCount);
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CloneAndInsert_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "cloneAndRemove"
		// Metadata.JniSignature = "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;"
		static Delegate cb_CloneAndRemove_II;
#pragma warning disable 0169
		static Delegate GetCloneAndRemove_IIHandler ()
		{
			if (cb_CloneAndRemove_II == null)
				cb_CloneAndRemove_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_CloneAndRemove_II);
			return cb_CloneAndRemove_II;
		}

		static IntPtr n_CloneAndRemove_II (IntPtr jnienv, IntPtr native__this, int indexFrom, int indexToExclusive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CloneAndRemove (indexFrom, indexToExclusive));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CloneAndRemove_II;
		/// <summary>
		/// Same shape and same (II) JNI signature as CloneAndInsert; only the Java method name and
		/// the meaning of the two ints differ.
		/// </summary>
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndRemove (int indexFrom, int indexToExclusive)
		{
			if (id_CloneAndRemove_II == IntPtr.Zero)
				id_CloneAndRemove_II = JNIEnv.GetMethodID (class_ref, "cloneAndRemove", "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (indexFrom);
			__args [1] = new JValue (indexToExclusive);
			// For CloneAndRemove(2, 5), indexFrom 2 and indexToExclusive 5 are passed as given,
			// with no check here. The result is wrapped with TransferLocalRef, like the other
			// clone methods.
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CloneAndRemove_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "getNextIndex"
		// Metadata.JniSignature = "(I)I"
		static Delegate cb_GetNextIndex_I;
#pragma warning disable 0169
		static Delegate GetGetNextIndex_IHandler ()
		{
			if (cb_GetNextIndex_I == null)
				cb_GetNextIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetNextIndex_I);
			return cb_GetNextIndex_I;
		}

		/// <summary>
		/// Passes Java's index to the managed GetNextIndex and returns its int directly; no range
		/// check is done on this side.
		/// </summary>
		static int n_GetNextIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetNextIndex (index);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetNextIndex_I;
		/// <summary>
		/// Sends index as the single JValue argument and returns whatever int the Java method
		/// yields.
		/// </summary>
		public unsafe int GetNextIndex (int index)
		{
			if (id_GetNextIndex_I == IntPtr.Zero)
				id_GetNextIndex_I = JNIEnv.GetMethodID (class_ref, "getNextIndex", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetNextIndex_I, __args);
			return __ret;
		}

		// Metadata.Name = "getPreviousIndex"
		// Metadata.JniSignature = "(I)I"
		static Delegate cb_GetPreviousIndex_I;
#pragma warning disable 0169
		static Delegate GetGetPreviousIndex_IHandler ()
		{
			if (cb_GetPreviousIndex_I == null)
				cb_GetPreviousIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPreviousIndex_I);
			return cb_GetPreviousIndex_I;
		}

		static int n_GetPreviousIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetPreviousIndex (index);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_GetPreviousIndex_I;
		public unsafe int GetPreviousIndex (int index)
		{
			if (id_GetPreviousIndex_I == IntPtr.Zero)
				id_GetPreviousIndex_I = JNIEnv.GetMethodID (class_ref, "getPreviousIndex", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_GetPreviousIndex_I, __args);
			return __ret;
		}
	}
}
