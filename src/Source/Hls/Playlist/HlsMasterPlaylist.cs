/*
 * Wraps the Java master-playlist class as a sealed managed peer deriving from HlsPlaylist. Its JNI
 * class handle and peer-member table come from one static XAPeerMembers instance.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist", DoNotGenerateAcw=true)]
	public sealed partial class HlsMasterPlaylist : global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsPlaylist {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist", typeof (HlsMasterPlaylist));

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

		/// <summary>
		/// Internal, so code outside this assembly cannot construct one; the JniHandleOwnership
		/// value decides whether the peer takes over the caller's reference or makes its own.
		/// </summary>
		internal HlsMasterPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
