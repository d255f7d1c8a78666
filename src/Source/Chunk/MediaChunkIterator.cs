/*
 * Binds the Java MediaChunkIterator, a cursor over upcoming media chunks that lets track selection
 * look ahead at segment timing and requests. A caller advances it with Next, then reads
 * ChunkStartTimeUs, ChunkEndTimeUs and DataSpec for the chunk it now points at. IsEnded reports
 * when no chunks remain. Reset puts the cursor back before the first chunk, so the same chunks can
 * be walked again.
 */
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/chunk/MediaChunkIterator", "", "Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker")]
	public interface IMediaChunkIterator : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mapped to getChunkEndTimeUs with signature ()J. Together with ChunkStartTimeUs it gives
		/// a chunk's duration: a start of 4,000,000 and an end of 6,000,000 describe a two-second
		/// chunk. The value is only meaningful after Next has moved the cursor onto a chunk.
		/// </summary>
		long ChunkEndTimeUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getChunkEndTimeUs' and count(parameter)=0]"
			[Register ("getChunkEndTimeUs", "()J", "GetGetChunkEndTimeUsHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to getChunkStartTimeUs with signature ()J, in the same microsecond timebase as
		/// ChunkEndTimeUs.
		/// </summary>
		long ChunkStartTimeUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getChunkStartTimeUs' and count(parameter)=0]"
			[Register ("getChunkStartTimeUs", "()J", "GetGetChunkStartTimeUsHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to getDataSpec, which returns an object: the request describing where the current
		/// chunk's bytes would be loaded from.
		/// </summary>
		global::Androidx.Media2.Exoplayer.External.Upstream.DataSpec DataSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='getDataSpec' and count(parameter)=0]"
			[Register ("getDataSpec", "()Landroidx/media2/exoplayer/external/upstream/DataSpec;", "GetGetDataSpecHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to isEnded with signature ()Z. Once it is true, Next has no further chunk to move
		/// to.
		/// </summary>
		bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
			get;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Z", "GetNextHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
		bool Next ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.chunk']/interface[@name='MediaChunkIterator']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIteratorInvoker, Media2Exoplayer")]
		void Reset ();

	}
}
