/*
 * Wraps the Java FilteringHlsPlaylistParserFactory, which is built from another
 * IHlsPlaylistParserFactory and a list of StreamKey values. The constructor converts the managed
 * stream-key list into a Java list and creates the Java object with both arguments. It then frees
 * its temporary list reference. The two CreatePlaylistParser overloads forward to the Java methods
 * and wrap the parser that comes back. The filtering runs in Java, and this class has no instance
 * fields beyond its handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
    /// <summary>
    /// An <see cref="IHlsPlaylistParserFactory"/> built from another factory and a list of stream keys.
    /// </summary>
    [global::Android.Runtime.Register("androidx/media2/exoplayer/external/source/hls/playlist/FilteringHlsPlaylistParserFactory", DoNotGenerateAcw=true)]
    public sealed class FilteringHlsPlaylistParserFactory : global::Java.Lang.Object, Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory {
		/// <summary>
		/// This is a method-ID cache shared by all instances, keyed by the same "name.signature"
		/// strings as the other parser factory.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/FilteringHlsPlaylistParserFactory", typeof (FilteringHlsPlaylistParserFactory));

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
		/// The runtime uses this to wrap an existing Java instance; transfer decides whether the
		/// wrapper takes over javaReference.
		/// </summary>
		internal FilteringHlsPlaylistParserFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='FilteringHlsPlaylistParserFactory']/constructor[@name='FilteringHlsPlaylistParserFactory' and count(parameter)=2 and parameter[1][@type='androidx.media2.exoplayer.external.source.hls.playlist.HlsPlaylistParserFactory'] and parameter[2][@type='java.util.List&lt;androidx.media2.exoplayer.external.offline.StreamKey&gt;']]"
		[Register (".ctor", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory;Ljava/util/List;)V", "")]
		public unsafe FilteringHlsPlaylistParserFactory (Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory? hlsPlaylistParserFactory, global::System.Collections.Generic.IList<Androidx.Media2.Exoplayer.External.Offline.StreamKey>? streamKeys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already bound, so the list is not converted and no
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts streamKeys into a local JNI reference to a Java list. This runs before the
			// try, so if it fails there is no reference to delete.
			IntPtr native_streamKeys = Android.Runtime.JavaList<Androidx.Media2.Exoplayer.External.Offline.StreamKey>.ToLocalJniHandle (streamKeys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The wrapped factory is cast to Java.Lang.Object, so it must be a Java-backed
				// object or the cast throws; null is passed as a Java null.
				__args [0] = new JniArgumentValue (hlsPlaylistParserFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) hlsPlaylistParserFactory).Handle);
				__args [1] = new JniArgumentValue (native_streamKeys);
				// The constructor signature lists the factory first and java.util.List second,
				// matching slots 0 and 1; the same array is reused for FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory;Ljava/util/List;)V", this, __args);
			} finally {
				// The local list reference is released whether or not construction succeeded. If
				// the Java object keeps the list, it holds its own reference, so this frees only
				// the JNI handle slot.
				JNIEnv.DeleteLocalRef (native_streamKeys);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='FilteringHlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=0]"
		[Register ("createPlaylistParser", "()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser? CreatePlaylistParser ()
		{
			const string __id = "createPlaylistParser.()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper takes over the returned local reference, and a Java null parser becomes
			// null.
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='FilteringHlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.hls.playlist.HlsMasterPlaylist']]"
		[Register ("createPlaylistParser", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser? CreatePlaylistParser (Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist? masterPlaylist)
		{
			const string __id = "createPlaylistParser.(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;";
			var __args = stackalloc JniArgumentValue [1];
			// A null masterPlaylist is passed to Java as a null reference, and the Java factory
			// decides how to treat it.
			__args [0] = new JniArgumentValue (masterPlaylist == null ? IntPtr.Zero : ((global::Java.Lang.Object) masterPlaylist).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
