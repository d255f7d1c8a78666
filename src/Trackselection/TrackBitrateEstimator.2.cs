using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Trackselection
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.trackselection']/interface[@name='TrackBitrateEstimator']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", "", "Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimatorInvoker")]
	public interface ITrackBitrateEstimator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.trackselection']/interface[@name='TrackBitrateEstimator']/method[@name='getBitrates' and count(parameter)=4 and parameter[1][@type='androidx.media2.exoplayer.external.Format[]'] and parameter[2][@type='java.util.List&lt;? extends androidx.media2.exoplayer.external.source.chunk.MediaChunk&gt;'] and parameter[3][@type='androidx.media2.exoplayer.external.source.chunk.MediaChunkIterator[]'] and parameter[4][@type='int[]']]"
		[Register ("getBitrates", "([Landroidx/media2/exoplayer/external/Format;Ljava/util/List;[Landroidx/media2/exoplayer/external/source/chunk/MediaChunkIterator;[I)[I", "GetGetBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayIHandler:Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimatorInvoker, Media2Exoplayer")]
		int[] GetBitrates (global::Androidx.Media2.Exoplayer.External.Format[] formats, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue, global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator[] iterators, int[] bitrates);

	}
}
