using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/interface[@name='HlsPlaylistParserFactory']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory", "", "Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactoryInvoker")]
	public interface IHlsPlaylistParserFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/interface[@name='HlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=0]"
		[Register ("createPlaylistParser", "()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "GetCreatePlaylistParserHandler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactoryInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser CreatePlaylistParser ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/interface[@name='HlsPlaylistParserFactory']/method[@name='createPlaylistParser' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.hls.playlist.HlsMasterPlaylist']]"
		[Register ("createPlaylistParser", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;", "GetCreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_Handler:Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactoryInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser CreatePlaylistParser (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist masterPlaylist);

	}
}
