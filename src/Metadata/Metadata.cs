/*
 * Binds a Java Metadata object and its nested Entry interface. The outer class only wraps existing
 * Java references through its peer-member table. IEntryInvoker wraps any Java object that
 * implements Entry: its constructor checks the handle with Validate, then keeps a global reference
 * to the object's runtime class until Dispose releases it. IEntry declares no members here, so the
 * invoker adds no Java calls.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/Metadata"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/Metadata", DoNotGenerateAcw=true)]
	public sealed partial class Metadata : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/Metadata", typeof (Metadata));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/metadata/Metadata$Entry"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/Metadata$Entry", "", "Androidx.Media2.Exoplayer.External.Metadata.Metadata/IEntryInvoker")]
		public partial interface IEntry : global::Android.Runtime.IJavaObject {
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/metadata/Metadata$Entry"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/Metadata$Entry", DoNotGenerateAcw=true)]
		internal partial class IEntryInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Metadata.Metadata.IEntry {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/Metadata$Entry", typeof (IEntryInvoker));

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
			/// Returns the per-instance class captured in the constructor, not the interface class
			/// that java_class_ref reads from the static peer table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a raw handle to a managed IEntry; transfer tells whether the result takes over
			/// the JNI reference or leaves it with the caller.
			/// </summary>
			public static global::Androidx.Media2.Exoplayer.External.Metadata.Metadata.IEntry GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Metadata.Metadata.IEntry> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle to an object that is not an
			/// Entry raises InvalidCastException naming its actual Java class before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.metadata.Metadata.Entry"));
				return handle;
			}

			/// <summary>
			/// The field is zeroed after the delete and before the base dispose, so a second
			/// Dispose finds IntPtr.Zero and deletes the global reference only once.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The class arrives as a local reference, is promoted to a global one that stays valid
			/// after this JNI frame returns, and the local one is freed at once.
			/// </summary>
			public IEntryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
