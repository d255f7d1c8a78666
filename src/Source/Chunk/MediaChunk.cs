/*
 * Gives managed code a peer type for the Java class named in the Register attribute, deriving from
 * Chunk. Its members are peer plumbing that all read one static JniPeerMembers, plus a constructor
 * that wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Chunk
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/chunk/MediaChunk"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/MediaChunk", DoNotGenerateAcw=true)]
	public partial class MediaChunk : global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk {
		/// <summary>
		/// Binds the Java class name to this type once per type; class_ref uses new to hide an
		/// inherited class_ref, so each level reports its own Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/chunk/MediaChunk", typeof (MediaChunk));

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

		protected internal MediaChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
