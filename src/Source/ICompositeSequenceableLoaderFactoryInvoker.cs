/*
 * Bridges the Java composite-loader factory interface in both directions.
 * CreateCompositeSequenceableLoader sends a managed array of loaders to the Java object and wraps
 * the loader it returns, while the static n_ callback receives a Java array, calls the managed
 * implementation and hands the result back. Validation, the class_ref global reference, lazy
 * per-instance method IDs and Dispose follow the same scheme as the other invokers; the array
 * marshaling in both directions is what is specific here.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/CompositeSequenceableLoaderFactory"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/CompositeSequenceableLoaderFactory", DoNotGenerateAcw=true)]
	internal partial class ICompositeSequenceableLoaderFactoryInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactory {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/CompositeSequenceableLoaderFactory", typeof (ICompositeSequenceableLoaderFactoryInvoker));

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

		public static global::Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class from _members, so any Java object implementing
			// the interface passes regardless of its concrete class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.CompositeSequenceableLoaderFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base peer is disposed; zeroing it guards
		/// against a repeated Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICompositeSequenceableLoaderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promoting to a global reference keeps the class handle valid after this
			// constructor's JNI frame; the temporary local reference is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "createCompositeSequenceableLoader"
		// Metadata.JniSignature = "([Landroidx/media2/exoplayer/external/source/SequenceableLoader;)Landroidx/media2/exoplayer/external/source/SequenceableLoader;"
		static Delegate cb_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_;
#pragma warning disable 0169
		static Delegate GetCreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_Handler ()
		{
			if (cb_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_ == null)
				cb_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_);
			return cb_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_;
		}

		static IntPtr n_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loaders)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed ISequenceableLoader array without taking
			// ownership of native_loaders, which still belongs to the Java caller.
			var loaders = (global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader[]) JNIEnv.GetArray (native_loaders, JniHandleOwnership.DoNotTransfer, typeof (global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader));
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateCompositeSequenceableLoader (loaders));
			// Writes the elements back into the Java array after the call, so element replacements
			// made by the managed implementation reach the Java caller; skipped when no managed
			// array was produced.
			if (loaders != null)
				JNIEnv.CopyArray (loaders, native_loaders);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_;
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader CreateCompositeSequenceableLoader (global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader[] loaders)
		{
			if (id_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_ == IntPtr.Zero)
				id_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_ = JNIEnv.GetMethodID (class_ref, "createCompositeSequenceableLoader", "([Landroidx/media2/exoplayer/external/source/SequenceableLoader;)Landroidx/media2/exoplayer/external/source/SequenceableLoader;");
			// Builds a Java array from loaders for the single argument; for a managed array of
			// three loaders, the Java array holds the same three elements in order.
			IntPtr native_loaders = JNIEnv.NewArray (loaders);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_loaders);
			// The returned loader's local reference is transferred to the managed wrapper.
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_, __args), JniHandleOwnership.TransferLocalRef);
			// After the call, the Java array's elements are copied back over loaders, mirroring
			// any element changes Java made, and its local reference is released; both steps are
			// skipped when loaders is null.
			if (loaders != null) {
				JNIEnv.CopyArray (native_loaders, loaders);
				JNIEnv.DeleteLocalRef (native_loaders);
			}
			return __ret;
		}
	}
}
