using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Source.Chunk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/ChunkSource", "", "Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker")]
	public interface IChunkSource : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='getAdjustedSeekPositionUs' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='androidx.media2.exoplayer.external.SeekParameters']]"
		[Register ("getAdjustedSeekPositionUs", "(JLandroidx/media2/exoplayer/external/SeekParameters;)J", "GetGetAdjustedSeekPositionUs_JLandroidx_media2_exoplayer_external_SeekParameters_Handler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		long GetAdjustedSeekPositionUs (long positionUs, global::Androidx.Media2.Exoplayer.External.SeekParameters seekParameters);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='getNextChunk' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='java.util.List&lt;? extends androidx.media2.exoplayer.external.source.chunk.MediaChunk&gt;'] and parameter[4][@type='androidx.media2.exoplayer.external.source.chunk.ChunkHolder']]"
		[Register ("getNextChunk", "(JJLjava/util/List;Landroidx/media2/exoplayer/external/source/chunk/ChunkHolder;)V", "GetGetNextChunk_JJLjava_util_List_Landroidx_media2_exoplayer_external_source_chunk_ChunkHolder_Handler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		void GetNextChunk (long playbackPositionUs, long loadPositionUs, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue, global::Androidx.Media2.Exoplayer.External.Source.Chunk.ChunkHolder @out);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='getPreferredQueueSize' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;? extends androidx.media2.exoplayer.external.source.chunk.MediaChunk&gt;']]"
		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "GetGetPreferredQueueSize_JLjava_util_List_Handler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		int GetPreferredQueueSize (long playbackPositionUs, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='maybeThrowError' and count(parameter)=0]"
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		void MaybeThrowError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='onChunkLoadCompleted' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.Chunk']]"
		[Register ("onChunkLoadCompleted", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Landroidx_media2_exoplayer_external_source_chunk_Chunk_Handler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		void OnChunkLoadCompleted (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk chunk);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='ChunkSource']/method[@name='onChunkLoadError' and count(parameter)=4 and parameter[1][@type='androidx.media2.exoplayer.external.source.chunk.Chunk'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.Exception'] and parameter[4][@type='long']]"
		[Register ("onChunkLoadError", "(Landroidx/media2/exoplayer/external/source/chunk/Chunk;ZLjava/lang/Exception;J)Z", "GetOnChunkLoadError_Landroidx_media2_exoplayer_external_source_chunk_Chunk_ZLjava_lang_Exception_JHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IChunkSourceInvoker, Media2Exoplayer")]
		bool OnChunkLoadError (global::Androidx.Media2.Exoplayer.External.Source.Chunk.Chunk chunk, bool cancelable, global::Java.Lang.Exception e, long blacklistDurationMs);

	}
}
