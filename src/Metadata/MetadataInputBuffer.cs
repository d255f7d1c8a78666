/*
 * Managed peer for the Java MetadataInputBuffer, which here derives from DecoderInputBuffer. It
 * declares its own peer-member table and hides the inherited class_ref with new, so
 * MetadataInputBuffer.class_ref yields this class's JNI handle rather than the decoder buffer's.
 * Construction only wraps an existing Java reference under the given ownership transfer.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.Name = "androidx/media2/exoplayer/external/metadata/MetadataInputBuffer"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataInputBuffer", DoNotGenerateAcw=true)]
	public sealed partial class MetadataInputBuffer : global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/metadata/MetadataInputBuffer", typeof (MetadataInputBuffer));

		internal static new IntPtr class_ref {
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

		internal MetadataInputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
