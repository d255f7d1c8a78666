/*
 * Wraps the Java class DefaultHlsPlaylistParserFactory so managed code can create one and ask it
 * for playlist parsers. Every member goes through the shared static _members table. The
 * constructor allocates the Java object and binds it to this wrapper. Both CreatePlaylistParser
 * overloads call the Java method with the matching JNI signature and wrap the reference it
 * returns. No parsing happens in managed code: the returned IParser only wraps whatever the Java
 * factory produced.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
    /// <summary>
    /// The default <see cref="IHlsPlaylistParserFactory"/>.
    /// </summary>
    [global::Android.Runtime.Register("androidx/media2/exoplayer/external/source/hls/playlist/DefaultHlsPlaylistParserFactory", DoNotGenerateAcw=true)]
    public sealed class DefaultHlsPlaylistParserFactory : global::Java.Lang.Object, Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory {
		/// <summary>
		/// Resolves the Java class and caches method IDs under the "name.signature" strings used
		/// below, so each signature is looked up once and shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/DefaultHlsPlaylistParserFactory", typeof (DefaultHlsPlaylistParserFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The runtime uses this to wrap a Java object that already exists, such as one returned
		/// from a Java call; transfer says whether this wrapper takes over javaReference.
		/// </summary>
		internal DefaultHlsPlaylistParserFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistParserFactory']/constructor[@name='DefaultHlsPlaylistParserFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultHlsPlaylistParserFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer is already attached, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated first, bound to this wrapper by SetHandle, and only
				// then constructed by FinishCreateInstance, so the managed peer is in place before
				// the Java constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=0]"
		[Register ("createPlaylistParser", "()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser? CreatePlaylistParser ()
		{
			const string __id = "createPlaylistParser.()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, and a Java null
			// comes back as a null IParser.
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.hls.playlist.HlsMasterPlaylist']]"
		[Register ("createPlaylistParser", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser? CreatePlaylistParser (Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist? masterPlaylist)
		{
			const string __id = "createPlaylistParser.(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;";
			var __args = stackalloc JniArgumentValue [1];
			// A null masterPlaylist reaches Java as a null reference (IntPtr.Zero), and the Java
			// factory decides how to handle it.
			__args [0] = new JniArgumentValue (masterPlaylist == null ? IntPtr.Zero : ((global::Java.Lang.Object) masterPlaylist).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
