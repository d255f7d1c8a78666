// Stand-in for the bound Java library (androidx.media2.exoplayer.external): the sample queue, the
// chunk sample stream over a chunk source, and the loader classes they use, as Java-side classes of
// the stand-in VM. Calls on objects that may be managed (allocator, chunk source, listener,
// callbacks) go through the VM, so they reach the binding's n_ handlers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn.Exoplayer
{
	/// <summary>Stores the formats and samples written to it, their bytes in allocations from its allocator.</summary>
	[JavaClass (C.Package + "source/SampleQueue", C.Package + "extractor/TrackOutput")]
	public class SampleQueue : JObject {
		const string Listener = "L" + C.Package + "source/SampleQueue$UpstreamFormatChangedListener;";
		const string Allocator = "L" + C.Package + "upstream/Allocator;";
		public const int ADVANCE_FAILED = -1;

		sealed class Sample {
			public long TimeUs, Offset;
			public int Flags, Size, SourceId;
			public Format? Format;
		}

		readonly JObject allocator;
		readonly List<Allocation> allocations = new List<Allocation> ();
		readonly List<Sample> samples = new List<Sample> ();
		long allocationsStart, written;
		int firstIndex, readPosition, upstreamSourceId;
		long sampleOffsetUs, largestQueuedTimestampUs = long.MinValue;
		bool lastSampleQueued, pendingSplice;
		Format? upstreamFormat, downstreamFormat;
		JObject? listener;

		public SampleQueue ([JavaType (Allocator)] JObject allocator) { this.allocator = allocator; }

		public void setUpstreamFormatChangeListener ([JavaType (Listener)] JObject? listener) { this.listener = listener; }

		public void format (Format format)
		{
			if (JavaVM.JEquals (format, upstreamFormat))
				return;
			upstreamFormat = format;
			if (listener != null)
				JavaVM.Call (listener, "onUpstreamFormatChanged", format);
		}

		public int sampleData ([JavaType ("L" + C.Package + "extractor/ExtractorInput;")] JObject input, int length, bool allowEndOfInput)
		{
			var buffer = new byte [length];
			int n = (int) JavaVM.Call (input, "read", buffer, 0, length)!;
			if (n == C.RESULT_END_OF_INPUT) {
				if (allowEndOfInput)
					return n;
				throw JavaVM.Throw (new IOException ("java.io.EOFException"));
			}
			Append (buffer, 0, n);
			return n;
		}

		public void sampleData (ParsableByteArray data, int length)
		{
			Append (data.data, data.position, length);
			data.position += length;
		}

		void Append (byte [] source, int offset, int length)
		{
			int allocationLength = (int) JavaVM.Call (allocator, "getIndividualAllocationLength")!;
			for (int done = 0; done < length; ) {
				int at = (int) ((written - allocationsStart) % allocationLength);
				if (written - allocationsStart == allocations.Count * (long) allocationLength)
					allocations.Add ((Allocation) JavaVM.Call (allocator, "allocate")!);
				var a = allocations [(int) ((written - allocationsStart) / allocationLength)];
				int n = Math.Min (length - done, allocationLength - at);
				Array.Copy (source, offset + done, a.data, a.offset + at, n);
				done += n;
				written += n;
			}
		}

		byte [] Bytes (Sample s)
		{
			int allocationLength = (int) JavaVM.Call (allocator, "getIndividualAllocationLength")!;
			var r = new byte [s.Size];
			for (int i = 0; i < s.Size; i++) {
				long at = s.Offset + i - allocationsStart;
				var a = allocations [(int) (at / allocationLength)];
				r [i] = a.data [a.offset + at % allocationLength];
			}
			return r;
		}

		public void sampleMetadata (long timeUs, int flags, int size, int offset, [JavaType ("L" + C.Package + "extractor/TrackOutput$CryptoData;")] JObject? cryptoData)
		{
			timeUs += sampleOffsetUs;
			if (pendingSplice) {
				pendingSplice = false;
				int keep = readPosition;
				while (keep < samples.Count && samples [keep].TimeUs < timeUs)
					keep++;
				discardUpstreamSamples (firstIndex + keep);
			}
			samples.Add (new Sample { TimeUs = timeUs, Flags = flags, Size = size, Offset = written - offset - size, SourceId = upstreamSourceId, Format = upstreamFormat });
			largestQueuedTimestampUs = Math.Max (largestQueuedTimestampUs, timeUs);
			lastSampleQueued = (flags & C.BUFFER_FLAG_END_OF_STREAM) != 0;
		}

		public int read (FormatHolder formatHolder, DecoderInputBuffer buffer, bool formatRequired, bool loadingFinished, long decodeOnlyUntilUs)
		{
			if (!hasNextSample ()) {
				if (loadingFinished || lastSampleQueued) {
					buffer.flags = C.BUFFER_FLAG_END_OF_STREAM;
					return -4;
				}
				if (upstreamFormat != null && (formatRequired || upstreamFormat != downstreamFormat))
					return ReadFormat (formatHolder, upstreamFormat);
				return -3;
			}
			var s = samples [readPosition];
			if (formatRequired || s.Format != downstreamFormat)
				return ReadFormat (formatHolder, s.Format!);
			buffer.timeUs = s.TimeUs;
			buffer.flags = s.Flags | (s.TimeUs < decodeOnlyUntilUs ? C.BUFFER_FLAG_DECODE_ONLY : 0);
			buffer.data = Bytes (s);
			readPosition++;
			return -4;
		}

		int ReadFormat (FormatHolder formatHolder, Format format)
		{
			formatHolder.format = downstreamFormat = format;
			return -5;
		}

		public int getFirstIndex () => firstIndex;
		public int getReadIndex () => firstIndex + readPosition;
		public int getWriteIndex () => firstIndex + samples.Count;
		public int peekSourceId () => hasNextSample () ? samples [readPosition].SourceId : upstreamSourceId;
		public long getFirstTimestampUs () => samples.Count == 0 ? long.MinValue : samples [0].TimeUs;
		public long getLargestQueuedTimestampUs () => largestQueuedTimestampUs;
		public bool hasNextSample () => readPosition < samples.Count;
		public bool isLastSampleQueued () => lastSampleQueued;
		public Format? getUpstreamFormat () => upstreamFormat;
		public void sourceId (int sourceId) { upstreamSourceId = sourceId; }
		public void splice () { pendingSplice = true; }
		public void setSampleOffsetUs (long sampleOffsetUs) { this.sampleOffsetUs = sampleOffsetUs; }
		public void rewind () { readPosition = 0; }

		/// <summary>The index of the last sample from the read position at or before timeUs (a keyframe if asked), or -1.</summary>
		int LastAtOrBefore (int from, int to, long timeUs, bool keyframe)
		{
			int found = -1;
			for (int i = from; i < to && samples [i].TimeUs <= timeUs; i++)
				if (!keyframe || (samples [i].Flags & C.BUFFER_FLAG_KEY_FRAME) != 0)
					found = i;
			return found;
		}

		public int advanceTo (long timeUs, bool toKeyframe, bool allowTimeBeyondBuffer)
		{
			if (!hasNextSample () || timeUs < samples [readPosition].TimeUs || (timeUs > largestQueuedTimestampUs && !allowTimeBeyondBuffer))
				return ADVANCE_FAILED;
			int i = LastAtOrBefore (readPosition, samples.Count, timeUs, toKeyframe);
			if (i < 0)
				return ADVANCE_FAILED;
			int skipped = i - readPosition;
			readPosition = i;
			return skipped;
		}

		public int advanceToEnd ()
		{
			int skipped = samples.Count - readPosition;
			readPosition = samples.Count;
			return skipped;
		}

		public bool setReadPosition (int sampleIndex)
		{
			if (sampleIndex < firstIndex || sampleIndex > firstIndex + samples.Count)
				return false;
			readPosition = sampleIndex - firstIndex;
			return true;
		}

		public void discardTo (long timeUs, bool toKeyframe, bool stopAtReadPosition)
		{
			int i = LastAtOrBefore (0, stopAtReadPosition ? readPosition : samples.Count, timeUs, toKeyframe);
			if (i > 0)
				Discard (i);
		}

		public void discardToRead () { Discard (readPosition); }
		public void discardToEnd () { Discard (samples.Count); }

		void Discard (int count)
		{
			samples.RemoveRange (0, count);
			firstIndex += count;
			readPosition = Math.Max (0, readPosition - count);
			ReleaseAllocationsBefore (samples.Count == 0 ? written : samples [0].Offset);
		}

		void ReleaseAllocationsBefore (long offset)
		{
			int allocationLength = (int) JavaVM.Call (allocator, "getIndividualAllocationLength")!;
			int count = (int) Math.Min (allocations.Count, (offset - allocationsStart) / allocationLength);
			if (count == 0)
				return;
			JavaVM.Call (allocator, "release", (object) allocations.Take (count).ToArray<object?> ());
			allocations.RemoveRange (0, count);
			allocationsStart += count * (long) allocationLength;
		}

		public void discardUpstreamSamples (int discardFromIndex)
		{
			int keep = discardFromIndex - firstIndex;
			if (keep < readPosition || keep > samples.Count)
				throw JavaVM.Throw (new RuntimeException ("java.lang.IllegalArgumentException"));
			samples.RemoveRange (keep, samples.Count - keep);
			largestQueuedTimestampUs = samples.Count == 0 ? long.MinValue : samples.Max (s => s.TimeUs);
			lastSampleQueued = false;
		}

		public void reset () { reset (false); }

		public void reset (bool resetUpstreamFormat)
		{
			Discard (samples.Count);
			ReleaseAllocationsBefore (allocationsStart + allocations.Count * (long) (int) JavaVM.Call (allocator, "getIndividualAllocationLength")!);
			written = allocationsStart = 0;
			firstIndex = readPosition = 0;
			largestQueuedTimestampUs = long.MinValue;
			lastSampleQueued = pendingSplice = false;
			if (resetUpstreamFormat)
				upstreamFormat = null;
		}
	}

	[JavaClass (C.Package + "source/chunk/Chunk")]
	public class Chunk : JObject {
		public readonly DataSpec dataSpec;
		public Chunk (DataSpec dataSpec) { this.dataSpec = dataSpec; }
	}

	[JavaClass (C.Package + "source/chunk/ChunkHolder")]
	public class ChunkHolder : JObject {
		public Chunk? chunk;
		public bool endOfStream;
		public ChunkHolder () {}
	}

	[JavaClass (C.Package + "upstream/Loader$LoadErrorAction")]
	public class LoadErrorAction : JObject {
		public static readonly LoadErrorAction RETRY = new LoadErrorAction (0), DONT_RETRY = new LoadErrorAction (2), DONT_RETRY_FATAL = new LoadErrorAction (3);
		public readonly int type;
		LoadErrorAction (int type) { this.type = type; }
	}

	/// <summary>A sample stream over a chunk source: loads ask the source for chunks, reads come from the primary sample queue.</summary>
	[JavaClass (C.Package + "source/chunk/ChunkSampleStream", C.Package + "source/SampleStream", C.Package + "source/SequenceableLoader", C.Package + "upstream/Loader$Callback", C.Package + "upstream/Loader$ReleaseCallback")]
	public class ChunkSampleStream : JObject {
		const string Source = "L" + C.Package + "source/chunk/ChunkSource;";
		public readonly int primaryTrackType;
		readonly int [] embeddedTrackTypes;
		readonly JObject chunkSource, callback;
		readonly SampleQueue primarySampleQueue;
		readonly SampleQueue [] embeddedSampleQueues;
		readonly List<Chunk> mediaChunks = new List<Chunk> ();
		long lastSeekPositionUs, nextLoadPositionUs;
		internal bool loadingFinished;
		JObject? releaseCallback;

		public ChunkSampleStream (int primaryTrackType, int [] embeddedTrackTypes, [JavaType (Source)] JObject chunkSource,
				[JavaType ("L" + C.Package + "source/SequenceableLoader$Callback;")] JObject callback, [JavaType ("L" + C.Package + "upstream/Allocator;")] JObject allocator, long positionUs)
		{
			this.primaryTrackType = primaryTrackType;
			this.embeddedTrackTypes = embeddedTrackTypes;
			this.chunkSource = chunkSource;
			this.callback = callback;
			primarySampleQueue = new SampleQueue (allocator);
			embeddedSampleQueues = embeddedTrackTypes.Select (t => new SampleQueue (allocator)).ToArray ();
			lastSeekPositionUs = nextLoadPositionUs = positionUs;
		}

		[return: JavaType (Source)]
		public JObject getChunkSource () => chunkSource;

		public long getAdjustedSeekPositionUs (long positionUs, SeekParameters seekParameters) =>
			(long) JavaVM.Call (chunkSource, "getAdjustedSeekPositionUs", positionUs, seekParameters)!;

		public void maybeThrowError () { JavaVM.Call (chunkSource, "maybeThrowError"); }

		public bool continueLoading (long positionUs)
		{
			if (loadingFinished)
				return false;
			var holder = new ChunkHolder ();
			// The chunk source is asked for the next chunk, but the chunk is only recorded as a
			// media chunk. The library's stream hands each chunk to its Loader and loads it. No
			// load starts here, so onLoadCompleted runs only when a caller invokes it directly,
			// and nextLoadPositionUs never moves except on a seek that resets the queue.
			JavaVM.Call (chunkSource, "getNextChunk", positionUs, nextLoadPositionUs, new JList (mediaChunks), holder);
			if (holder.endOfStream) {
				loadingFinished = true;
				return true;
			}
			if (holder.chunk == null)
				return false;
			mediaChunks.Add (holder.chunk);
			return true;
		}

		public void onLoadCompleted (Chunk loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			JavaVM.Call (chunkSource, "onChunkLoadCompleted", loadable);
			JavaVM.Call (callback, "onContinueLoadingRequested", this);
		}

		public void onLoadCanceled (Chunk loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			if (released)
				return;
			primarySampleQueue.reset ();
			JavaVM.Call (callback, "onContinueLoadingRequested", this);
		}

		public LoadErrorAction onLoadError (Chunk loadable, long elapsedRealtimeMs, long loadDurationMs, IOException error, int errorCount) =>
			(bool) JavaVM.Call (chunkSource, "onChunkLoadError", loadable, true, error, C.TIME_UNSET)! ? LoadErrorAction.DONT_RETRY : LoadErrorAction.RETRY;

		// Loader$Callback's own (erased) methods go on to the typed ones, virtually.
		const string OnChunk = "(L" + C.Package + "source/chunk/Chunk;JJ";
		public void onLoadCompleted ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs) =>
			JavaVM.CallVirtual (this, "onLoadCompleted", OnChunk + ")V", loadable, elapsedRealtimeMs, loadDurationMs);
		public void onLoadCanceled ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs, bool released) =>
			JavaVM.CallVirtual (this, "onLoadCanceled", OnChunk + "Z)V", loadable, elapsedRealtimeMs, loadDurationMs, released);
		public LoadErrorAction onLoadError ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs, IOException error, int errorCount) =>
			(LoadErrorAction) JavaVM.CallVirtual (this, "onLoadError", OnChunk + "Ljava/io/IOException;I)L" + C.Package + "upstream/Loader$LoadErrorAction;", loadable, elapsedRealtimeMs, loadDurationMs, error, errorCount)!;

		public bool isReady () => loadingFinished || primarySampleQueue.hasNextSample ();

		public int readData (FormatHolder formatHolder, DecoderInputBuffer buffer, bool formatRequired) =>
			primarySampleQueue.read (formatHolder, buffer, formatRequired, loadingFinished, lastSeekPositionUs);

		public int skipData (long positionUs) => Skip (primarySampleQueue, positionUs);

		internal int Skip (SampleQueue queue, long positionUs)
		{
			if (loadingFinished && positionUs > queue.getLargestQueuedTimestampUs ())
				return queue.advanceToEnd ();
			return Math.Max (0, queue.advanceTo (positionUs, true, true));
		}

		public EmbeddedSampleStream selectEmbeddedTrack (long positionUs, int trackType)
		{
			int i = Array.IndexOf (embeddedTrackTypes, trackType);
			if (i < 0)
				throw JavaVM.Throw (new RuntimeException ("java.lang.IllegalStateException: no embedded track of type " + trackType));
			embeddedSampleQueues [i].rewind ();
			embeddedSampleQueues [i].advanceTo (positionUs, true, true);
			return new EmbeddedSampleStream (this, embeddedSampleQueues [i]);
		}

		public void release () { release (null); }

		public void release ([JavaType ("L" + C.Package + "source/chunk/ChunkSampleStream$ReleaseCallback;")] JObject? callback)
		{
			releaseCallback = callback;
			primarySampleQueue.discardToEnd ();
			foreach (var q in embeddedSampleQueues)
				q.discardToEnd ();
			// onLoaderReleased runs at once, on the calling thread, through the VM. The library's
			// stream releases its Loader, which calls onLoaderReleased back only after any running
			// load has finished.
			JavaVM.Call (this, "onLoaderReleased");
		}

		public void onLoaderReleased ()
		{
			primarySampleQueue.reset ();
			foreach (var q in embeddedSampleQueues)
				q.reset ();
			if (releaseCallback != null)
				JavaVM.Call (releaseCallback, "onSampleStreamReleased", this);
		}

		public long getBufferedPositionUs () => loadingFinished ? C.TIME_END_OF_SOURCE : Math.Max (lastSeekPositionUs, primarySampleQueue.getLargestQueuedTimestampUs ());
		public long getNextLoadPositionUs () => loadingFinished ? C.TIME_END_OF_SOURCE : nextLoadPositionUs;

		public void seekToUs (long positionUs)
		{
			lastSeekPositionUs = positionUs;
			primarySampleQueue.rewind ();
			if (primarySampleQueue.advanceTo (positionUs, true, false) == SampleQueue.ADVANCE_FAILED) {
				primarySampleQueue.reset ();
				nextLoadPositionUs = positionUs;
				loadingFinished = false;
			}
		}

		public void discardBuffer (long positionUs, bool toKeyframe) { primarySampleQueue.discardTo (positionUs, toKeyframe, true); }

		/// <summary>
		/// This is empty in this stub. The library's stream can discard queued upstream media
		/// chunks and their samples here when the chunk source prefers a shorter queue.
		/// </summary>
		public void reevaluateBuffer (long positionUs) {}
	}

	[JavaClass (C.Package + "source/chunk/ChunkSampleStream$EmbeddedSampleStream", C.Package + "source/SampleStream")]
	public class EmbeddedSampleStream : JObject {
		readonly ChunkSampleStream parent;
		readonly SampleQueue queue;
		internal EmbeddedSampleStream (ChunkSampleStream parent, SampleQueue queue) { this.parent = parent; this.queue = queue; }
		public bool isReady () => parent.loadingFinished || queue.hasNextSample ();
		public void maybeThrowError () {}
		/// <summary>
		/// TIME_UNSET is passed as the decode-only limit, and no sample time is below it, so this
		/// stub never flags an embedded sample as decode-only. The library's embedded stream passes
		/// the parent's decode-only position, the way readData on ChunkSampleStream passes
		/// lastSeekPositionUs.
		/// </summary>
		public int readData (FormatHolder formatHolder, DecoderInputBuffer buffer, bool formatRequired) =>
			queue.read (formatHolder, buffer, formatRequired, parent.loadingFinished, C.TIME_UNSET);
		public int skipData (long positionUs) => parent.Skip (queue, positionUs);
		public void release () {}
	}
}
