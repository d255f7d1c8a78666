/*
 * Runs a SampleQueue against a managed allocator and reads back its state. A helper writes a
 * format and then a four-byte sample for each timestamp. The tests then read samples back, move
 * the read position, discard samples and reset the queue, checking the indices, timestamps and
 * released allocations after each step. Further tests cover source IDs, sample offsets, splicing,
 * the upstream format event, a managed subclass override called from Java, and a null listener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Androidx.Media2.Exoplayer.External;
using Androidx.Media2.Exoplayer.External.Decoder;
using Androidx.Media2.Exoplayer.External.Extractor;
using Androidx.Media2.Exoplayer.External.Source;
using Androidx.Media2.Exoplayer.External.Upstream;
using Androidx.Media2.Exoplayer.External.Util;
using Xunit;

namespace Media2Exoplayer.Tests
{
	/// <summary>A managed allocator: Java asks it for allocations of four bytes.</summary>
	class TestAllocator : Java.Lang.Object, IAllocator
	{
		public readonly List<Allocation> Released = new List<Allocation> ();
		/// <summary>
		/// Counts calls to Allocate. Trim overwrites it with the number released.
		/// </summary>
		public int Allocated;
		public int IndividualAllocationLength => 4;
		public int TotalBytesAllocated => Allocated * 4;
		/// <summary>
		/// Each call hands out a fresh four-byte array at offset 0. One four-byte sample uses one
		/// allocation, so two samples leave Allocated at 2.
		/// </summary>
		public Allocation Allocate () { Allocated++; return Host.New<Allocation> ("upstream/Allocation", "([BI)V", Host.Bytes (new byte [4]), new JValue (0)); }
		public void Release (Allocation allocation) => Released.Add (allocation);
		public void Release (Allocation [] allocations) => Released.AddRange (allocations);
		/// <summary>
		/// Sets the allocated count to the number of releases so far, so TotalBytesAllocated
		/// becomes that count times 4.
		/// </summary>
		public void Trim () => Allocated = Released.Count;
	}

	public class SampleQueueTests
	{
		/// <summary>
		/// The format ID is always "f". The bitrate defaults to 1000.
		/// </summary>
		internal static Format NewFormat (string mime, int bitrate = 1000) =>
			Host.New<Format> ("Format", "(Ljava/lang/String;Ljava/lang/String;I)V", Host.Str ("f"), Host.Str (mime), new JValue (bitrate));
		internal static ParsableByteArray Bytes (params byte [] b) => Host.New<ParsableByteArray> ("util/ParsableByteArray", "([B)V", Host.Bytes (b));
		internal static FormatHolder NewHolder () => Host.New<FormatHolder> ("FormatHolder", "()V");
		internal static SeekParameters NewSeekParameters (long toleranceBeforeUs) => Host.New<SeekParameters> ("SeekParameters", "(JJ)V", new JValue (toleranceBeforeUs), new JValue (0L));
		internal static IExtractorInput NewInput (params byte [] b) => Host.New<IExtractorInput> ("extractor/DefaultExtractorInput", "([B)V", Host.Bytes (b));
		internal static DecoderInputBuffer NewBuffer () => Host.New<DecoderInputBuffer> ("decoder/DecoderInputBuffer", "(I)V", new JValue (0));

		/// <summary>
		/// The format must be written before any sample. Each sample is {1, 2, 3, low byte of t}
		/// with flags 1, size 4 and offset 0, so t = 10 is stored as {1, 2, 3, 10}.
		/// </summary>
		static SampleQueue Queue (TestAllocator allocator, params long [] times)
		{
			var queue = new SampleQueue (allocator);
			queue.Format (NewFormat ("audio/mp4a-latm"));
			foreach (var t in times) {
				queue.SampleData (Bytes (1, 2, 3, (byte) t), 4);
				queue.SampleMetadata (t, 1, 4, 0, null);
			}
			return queue;
		}

		[Fact]
		public void SamplesWrittenAreReadBackAfterTheFormat ()
		{
			var allocator = new TestAllocator ();
			var queue = Queue (allocator, 10, 20);
			var holder = NewHolder ();
			var buffer = NewBuffer ();
			// The first read returns the format into the holder (-5). Sample reads follow with -4,
			// and -3 once no sample is left.
			Assert.Equal (-5, queue.Read (holder, buffer, false, false, 0));
			Assert.Equal ("audio/mp4a-latm", Host.Peer<StandIn.Exoplayer.FormatHolder> (holder).format!.sampleMimeType);
			Assert.Equal (-4, queue.Read (holder, buffer, false, false, 0));
			Assert.Equal (new byte [] { 1, 2, 3, 10 }, Host.Peer<StandIn.Exoplayer.DecoderInputBuffer> (buffer).data);
			Assert.Equal (-4, queue.Read (holder, buffer, false, false, 0));
			Assert.Equal (20, Host.Peer<StandIn.Exoplayer.DecoderInputBuffer> (buffer).timeUs);
			Assert.Equal (-3, queue.Read (holder, buffer, false, false, 0));
			Assert.Equal (2, allocator.Allocated);
			// Reading leaves FirstIndex at 0, because reading moves only ReadIndex and discards
			// nothing.
			Assert.Equal ((0, 2, 2, 10L, 20L, false), (queue.FirstIndex, queue.ReadIndex, queue.WriteIndex, queue.FirstTimestampUs, queue.LargestQueuedTimestampUs, queue.HasNextSample));
		}

		[Fact]
		public void PositionsMoveAndDiscardsReleaseAllocations ()
		{
			var allocator = new TestAllocator ();
			var queue = Queue (allocator, 10, 20, 30);
			// A target of 5 lies before the first sample at 10, so advancing fails.
			Assert.Equal (SampleQueue.AdvanceFailed, queue.AdvanceTo (5, true, false));
			// A target of 25 moves past the sample at 10 to the one at 20, one step. AdvanceToEnd
			// then moves the last two steps to index 3.
			Assert.Equal (1, queue.AdvanceTo (25, true, false));
			Assert.Equal (2, queue.AdvanceToEnd ());
			// Index 4 is beyond the three written samples and is refused. Index 1 is accepted.
			Assert.False (queue.SetReadPosition (4));
			Assert.True (queue.SetReadPosition (1));
			// Drops the sample before the read position, so one allocation is released.
			queue.DiscardToRead ();
			Assert.Equal (1, queue.FirstIndex);
			Assert.Single (allocator.Released);
			queue.Rewind ();
			queue.DiscardTo (20, true, false);
			Assert.Equal (1, queue.FirstIndex);
			// Cuts the write index back to 2, dropping the sample at 30, so the largest timestamp
			// falls to 20.
			queue.DiscardUpstreamSamples (2);
			Assert.Equal ((2, 20L), (queue.WriteIndex, queue.LargestQueuedTimestampUs));
			queue.DiscardToEnd ();
			Assert.Equal ((2, 2), (queue.FirstIndex, queue.WriteIndex));
			queue.Reset ();
			// Reset releases the two allocations that were still held, bringing the total released
			// to 3.
			Assert.Equal ((0, long.MinValue, 3), (queue.WriteIndex, queue.FirstTimestampUs, allocator.Released.Count));
		}

		[Fact]
		public void SourceIdOffsetSpliceAndEndOfStream ()
		{
			var queue = Queue (new TestAllocator (), 10, 20);
			queue.SourceId (7);
			// The offset is added to later timestamps: -985 + 1000 = 15.
			queue.SetSampleOffsetUs (1000);
			queue.Splice ();
			queue.SampleData (Bytes (9, 9, 9, 9), 4);
			queue.SampleMetadata (-985, 5, 4, 0, null);
			// After the splice the queue holds two samples with 15 as the largest timestamp, so
			// the earlier sample at 20 no longer counts.
			Assert.Equal ((2, 15L), (queue.WriteIndex, queue.LargestQueuedTimestampUs));
			// Flags 5 on the last sample make the queue report that its last sample is queued.
			Assert.True (queue.IsLastSampleQueued);
			queue.AdvanceToEnd ();
			// PeekSourceId returns 7, the ID set before the spliced sample.
			Assert.Equal (7, queue.PeekSourceId ());
			// Reset (true) also clears the upstream format.
			queue.Reset (true);
			Assert.Null (queue.UpstreamFormat);
		}

		[Fact]
		public void UpstreamFormatChangeEventIsHeardUntilRemoved ()
		{
			var queue = new SampleQueue (new TestAllocator ());
			var heard = new List<string> ();
			EventHandler<SampleQueue.UpstreamFormatChangedEventArgs> handler = (s, e) => heard.Add (Host.Peer<StandIn.Exoplayer.Format> (e.Format).sampleMimeType!);
			queue.UpstreamFormatChange += handler;
			queue.Format (NewFormat ("video/avc"));
			// A second, equal format adds nothing to the list. Only one "video/avc" is heard.
			queue.Format (NewFormat ("video/avc"));
			queue.UpstreamFormatChange -= handler;
			queue.Format (NewFormat ("video/hevc"));
			Assert.Equal (new [] { "video/avc" }, heard);
			// After the handler is removed, the queue still takes the new format but nothing is
			// heard.
			Assert.Equal ("video/hevc", Host.Peer<StandIn.Exoplayer.Format> (queue.UpstreamFormat!).sampleMimeType);
		}

		class CountingQueue : SampleQueue
		{
			public int Formats;
			public CountingQueue (IAllocator allocator) : base (allocator) {}
			/// <summary>
			/// Counts each call and then runs the base implementation.
			/// </summary>
			public override void Format (Format? format) { Formats++; base.Format (format); }
		}

		[Fact]
		public void ManagedSubclassOverrideIsWhatJavaCallsAndItsBaseDoesNotRecurse ()
		{
			var queue = new CountingQueue (new TestAllocator ());
			// Calls Format from the Java side through a cast wrapper, not on the managed object.
			new Java.Lang.Object (queue.Handle, JniHandleOwnership.DoNotTransfer).JavaCast<ITrackOutput> ()!.Format (NewFormat ("audio/opus"));
			// A count of 1 shows that Java reached the override, and that base.Format did not call
			// back into it.
			Assert.Equal (1, queue.Formats);
			Assert.Equal ("audio/opus", Host.Peer<StandIn.Exoplayer.Format> (queue.UpstreamFormat!).sampleMimeType);
		}

		[Fact]
		public void NullListenerIsPassedAsJavaNull ()
		{
			var queue = new SampleQueue (new TestAllocator ());
			// Passing null must not stop later format changes from being stored.
			queue.SetUpstreamFormatChangeListener (null);
			queue.Format (NewFormat ("video/avc"));
			Assert.NotNull (queue.UpstreamFormat);
		}
	}
}
