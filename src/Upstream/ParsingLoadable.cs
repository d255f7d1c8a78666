/*
 * Binds the Java class androidx.media2.exoplayer.external.upstream.ParsingLoadable to a managed
 * peer type, and its nested Parser interface to IParser. The outer class has only JNI plumbing and
 * a handle constructor, so it serves to wrap Java instances that already exist. IParser declares
 * no members. The runtime reaches a Java implementation of IParser through IParserInvoker. Its
 * constructor first checks the handle against the interface's class and throws
 * InvalidCastException on a mismatch. It then holds a global reference to the object's runtime
 * class, which ThresholdClass returns and Dispose deletes.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Upstream
{
	// Metadata.Name = "androidx/media2/exoplayer/external/upstream/ParsingLoadable"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/ParsingLoadable", DoNotGenerateAcw=true)]
	public sealed partial class ParsingLoadable : global::Java.Lang.Object {
		/// <summary>
		/// Peer metadata keyed by the JNI class name; class_ref, ThresholdClass and ThresholdType
		/// all read from this one object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/ParsingLoadable", typeof (ParsingLoadable));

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

		/// <summary>
		/// Used by the runtime when a Java reference has to be wrapped; transfer tells the base
		/// class whether it takes over the handle or copies it.
		/// </summary>
		internal ParsingLoadable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser", "", "Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable/IParserInvoker")]
		public partial interface IParser : global::Android.Runtime.IJavaObject {
		}

		// Metadata.Name = "androidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser"
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser", DoNotGenerateAcw=true)]
		internal partial class IParserInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser", typeof (IParserInvoker));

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

			public static global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs as the argument to the base constructor, so a handle that does not
				// implement the Parser interface fails before any wrapper is built or any
				// reference is taken.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.upstream.ParsingLoadable.Parser"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check means a second Dispose does not delete the same global reference
				// twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lives only as long as the current
				// JNI frame, so it is promoted to a global one and the local copy is released at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
