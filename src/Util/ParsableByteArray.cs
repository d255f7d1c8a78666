/*
 * Gives the Java class androidx.media2.exoplayer.external.util.ParsableByteArray a managed peer
 * type under its JNI name. It has no members beyond JNI plumbing, so managed code can only hold
 * and pass on Java instances that already exist.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Util
{
	// Metadata.Name = "androidx/media2/exoplayer/external/util/ParsableByteArray"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/util/ParsableByteArray", DoNotGenerateAcw=true)]
	public sealed partial class ParsableByteArray : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/util/ParsableByteArray", typeof (ParsableByteArray));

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
		/// The only constructor is internal and takes an existing handle, so new instances cannot
		/// be created from managed code.
		/// </summary>
		internal ParsableByteArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
