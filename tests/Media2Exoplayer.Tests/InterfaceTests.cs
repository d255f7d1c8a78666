/*
 * Each test implements a player interface in managed code, passes it through Cross so that calls
 * reach it from the Java side through a fresh wrapper, and checks what comes back. Arguments are
 * built as Java objects with Host.New, and results are read from their Java-side peers with
 * Host.Peer, so every value is checked where Java holds it. Some implementations record their
 * calls in a list, and the test compares that list to the expected order. A few tests use
 * Java-created factories and estimators instead, to check the opposite direction, and the last
 * test checks which failures surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Androidx.Media2.Exoplayer.External;
using Androidx.Media2.Exoplayer.External.Decoder;
using Androidx.Media2.Exoplayer.External.Extractor;
using Androidx.Media2.Exoplayer.External.Mediacodec;
using Androidx.Media2.Exoplayer.External.Metadata;
using Androidx.Media2.Exoplayer.External.Source;
using Androidx.Media2.Exoplayer.External.Source.Chunk;
using Androidx.Media2.Exoplayer.External.Text;
using Androidx.Media2.Exoplayer.External.Trackselection;
using Androidx.Media2.Exoplayer.External.Upstream;
using Androidx.Media2.Exoplayer.External.Util;
using Xunit;
using J = StandIn.Exoplayer;

namespace Media2Exoplayer.Tests
{
	/// <summary>Interfaces in both directions: a managed implementation, wrapped anew and cast, answers through its Invoker and n_ handler.</summary>
	public class InterfaceTests
	{
		/// <summary>
		/// Makes a second wrapper over impl's handle, so the test talks to impl only from the Java
		/// side. DoNotTransfer leaves the handle owned by impl. NotSame proves the cast did not
		/// simply return impl, which would skip the path under test.
		/// </summary>
		internal static T Cross<T> (Java.Lang.Object impl) where T : class, IJavaObject
		{
			var cross = new Java.Lang.Object (impl.Handle, JniHandleOwnership.DoNotTransfer).JavaCast<T> ()!;
			Assert.NotSame (impl, cross);
			return cross;
		}

		/// <summary>
		/// Reads sampleMimeType from the Java peer, so a Format that crossed over is checked by its
		/// Java-side content.
		/// </summary>
		static string Mime (Format f) => Host.Peer<J.Format> (f).sampleMimeType!;
		/// <summary>
		/// Builds Metadata with exactly one IcyInfo entry whose title is the given text and whose
		/// second string is a Java null, passed as IntPtr.Zero.
		/// </summary>
		static Metadata NewMetadata (string title) =>
			Host.New<Metadata> ("metadata/Metadata", "([Landroidx/media2/exoplayer/external/metadata/Metadata$Entry;)V",
				new JValue (JNIEnv.NewArray (new IJavaObject [] { Host.New<Java.Lang.Object> ("metadata/icy/IcyInfo", "(Ljava/lang/String;Ljava/lang/String;)V", Host.Str (title), new JValue (IntPtr.Zero)) })));
		/// <summary>
		/// Reads entry 0 of the Java peer and casts it to IcyInfo, matching the single-entry shape
		/// NewMetadata builds.
		/// </summary>
		static string Title (Metadata m) => ((J.IcyInfo) Host.Peer<J.Metadata> (m).get (0)!).title!;
		/// <summary>
		/// Wraps the UTF-8 bytes of the text in a Java MetadataInputBuffer.
		/// </summary>
		static MetadataInputBuffer Icy (string text) => Host.New<MetadataInputBuffer> ("metadata/MetadataInputBuffer", "([B)V", Host.Bytes (Encoding.UTF8.GetBytes (text)));
		internal static Cue NewCue (string text) => Host.New<Cue> ("text/Cue", "(Ljava/lang/String;)V", Host.Str (text));

		class SeekMap : Java.Lang.Object, ISeekMap {
			public bool IsSeekable => true;
			public long DurationUs => 9_000_000;
			/// <summary>
			/// Builds a seek point from the requested time, with position timeUs / 100. For 5_000
			/// this gives (5_000, 50), the pair the test expects.
			/// </summary>
			public SeekMapSeekPoints GetSeekPoints (long timeUs) => Host.New<SeekMapSeekPoints> ("extractor/SeekMap$SeekPoints", "(JJ)V", new JValue (timeUs), new JValue (timeUs / 100));
		}

		[Fact]
		public void SeekMapAnswersThroughItsInvoker ()
		{
			var map = Cross<ISeekMap> (new SeekMap ());
			Assert.True (map.IsSeekable);
			Assert.Equal (9_000_000, map.DurationUs);
			var points = Host.Peer<J.SeekPoints> (map.GetSeekPoints (5_000));
			Assert.Equal ((5_000L, 50L), (points.timeUs, points.position));
		}

		class Output : Java.Lang.Object, ITrackOutput {
			public readonly List<string> Calls = new List<string> ();
			public void Format (Format format) => Calls.Add (Mime (format));
			/// <summary>
			/// Returns length - 1 so that the returned int visibly crosses back: a length of 3
			/// comes back as 2.
			/// </summary>
			public int SampleData (IExtractorInput input, int length, bool allowEndOfInput) { Calls.Add ($"input {allowEndOfInput}"); return length - 1; }
			/// <summary>
			/// Records the Java array length next to the length argument. Bytes (1, 2) with length
			/// 2 gives "data 2 2".
			/// </summary>
			public void SampleData (ParsableByteArray data, int length) => Calls.Add ($"data {Host.Peer<J.ParsableByteArray> (data).data.Length} {length}");
			/// <summary>
			/// A null cryptoData is recorded as True, which shows the null crossed as null.
			/// </summary>
			public void SampleMetadata (long timeUs, int flags, int size, int offset, TrackOutputCryptoData? cryptoData) => Calls.Add ($"{timeUs} {flags} {size} {offset} {cryptoData == null}");
		}

		[Fact]
		public void TrackOutputGetsFormatSamplesAndMetadata ()
		{
			var impl = new Output ();
			var output = Cross<ITrackOutput> (impl);
			output.Format (SampleQueueTests.NewFormat ("video/avc"));
			Assert.Equal (2, output.SampleData (SampleQueueTests.NewInput (new byte [3]), 3, true));
			output.SampleData (SampleQueueTests.Bytes (1, 2), 2);
			output.SampleMetadata (7, 1, 2, 0, null);
			// The list also fixes the call order: format first, then the two SampleData overloads,
			// then the metadata.
			Assert.Equal (new [] { "video/avc", "input True", "data 2 2", "7 1 2 0 True" }, impl.Calls);
		}

		class Selector : Java.Lang.Object, IMediaCodecSelector {
			/// <summary>
			/// Returns null on purpose, so the test can check that a null result stays null after
			/// the round trip.
			/// </summary>
			public MediaCodecInfo PassthroughDecoderInfo => null!;
			/// <summary>
			/// Builds one MediaCodecInfo named by the MIME type and one named by the two flags, so
			/// ("audio/raw", true, false) yields "audio/raw" and "True/False".
			/// </summary>
			public IList<MediaCodecInfo> GetDecoderInfos (string mimeType, bool requiresSecureDecoder, bool requiresTunnelingDecoder) =>
				new [] { mimeType, $"{requiresSecureDecoder}/{requiresTunnelingDecoder}" }.Select (n => Host.New<MediaCodecInfo> ("mediacodec/MediaCodecInfo", "(Ljava/lang/String;)V", Host.Str (n))).ToList ();
		}

		[Fact]
		public void DecoderInfosCrossAsAListAndPassthroughMayBeNull ()
		{
			var selector = Cross<IMediaCodecSelector> (new Selector ());
			var infos = selector.GetDecoderInfos ("audio/raw", true, false);
			Assert.Equal (new [] { "audio/raw", "True/False" }, infos.Select (i => Host.Peer<J.MediaCodecInfo> (i).name));
			Assert.Null (selector.PassthroughDecoderInfo);
		}

		class Decoder : Java.Lang.Object, IMetadataDecoder {
			/// <summary>
			/// Uppercases the buffer's text and returns it as the title, so "abc" decodes to "ABC".
			/// </summary>
			public Metadata Decode (MetadataInputBuffer inputBuffer) => NewMetadata (Encoding.UTF8.GetString (Host.Peer<J.MetadataInputBuffer> (inputBuffer).data!).ToUpperInvariant ());
		}

		class Factory : Java.Lang.Object, IMetadataDecoderFactory {
			public readonly Decoder Decoder = new Decoder ();
			/// <summary>
			/// Always hands back the same Decoder instance, which lets the test compare identity.
			/// </summary>
			public IMetadataDecoder CreateDecoder (Format format) => Decoder;
			/// <summary>
			/// Only "text/x" is supported. Any other MIME type, such as "text/y", gives false.
			/// </summary>
			public bool SupportsFormat (Format format) => Mime (format) == "text/x";
		}

		[Fact]
		public void MetadataDecoderReturnsTheMetadata ()
		{
			Assert.Equal ("ABC", Title (Cross<IMetadataDecoder> (new Decoder ()).Decode (Icy ("abc"))));
		}

		[Fact]
		public void MetadataDecoderFactoryAnswersAndHandsBackItsDecoder ()
		{
			var impl = new Factory ();
			var factory = Cross<IMetadataDecoderFactory> (impl);
			Assert.True (factory.SupportsFormat (SampleQueueTests.NewFormat ("text/x")));
			Assert.False (factory.SupportsFormat (SampleQueueTests.NewFormat ("text/y")));
			// Same holds only if the decoder returned through Java resolves back to the original
			// managed object and is not a new wrapper.
			Assert.Same (impl.Decoder, factory.CreateDecoder (SampleQueueTests.NewFormat ("text/x")));
		}

		[Fact]
		public void DefaultMetadataDecoderFactoryDecodesIcyByMimeType ()
		{
			var factory = MetadataDecoderFactory.Default;
			var icy = SampleQueueTests.NewFormat ("application/x-icy");
			Assert.True (factory.SupportsFormat (icy));
			Assert.False (factory.SupportsFormat (SampleQueueTests.NewFormat ("audio/mpeg")));
			var decoder = factory.CreateDecoder (icy);
			// The decoder was created on the Java side, so it reaches managed code as the
			// generated invoker type and not as a managed implementation.
			Assert.Equal ("IMetadataDecoderInvoker", decoder.GetType ().Name);
			// Only the StreamTitle value becomes the title. StreamUrl does not appear in it.
			Assert.Equal ("Song", Title (decoder.Decode (Icy ("StreamTitle='Song';StreamUrl='u';"))));
		}

		class MetadataOutput : Java.Lang.Object, IMetadataOutput {
			public Metadata? Got;
			public void OnMetadata (Metadata metadata) => Got = metadata;
		}

		[Fact]
		public void MetadataOutputReceivesTheMetadata ()
		{
			var impl = new MetadataOutput ();
			var metadata = NewMetadata ("t");
			Cross<IMetadataOutput> (impl).OnMetadata (metadata);
			// Same checks that the argument arrives as the very managed object that was sent, not
			// as a copy.
			Assert.Same (metadata, impl.Got);
		}

		internal class ChunkSource : Java.Lang.Object, IChunkSource {
			public readonly List<string> Calls = new List<string> ();
			public Exception? Error;
			public Chunk? Next;
			/// <summary>
			/// Moves the seek position back by toleranceBeforeUs: 1000 with a tolerance of 100
			/// gives 900.
			/// </summary>
			public long GetAdjustedSeekPositionUs (long positionUs, SeekParameters seekParameters) => positionUs - Host.Peer<J.SeekParameters> (seekParameters).toleranceBeforeUs;
			public void GetNextChunk (long playbackPositionUs, long loadPositionUs, IList<MediaChunk> queue, ChunkHolder @out)
			{
				Calls.Add ($"next {playbackPositionUs} {loadPositionUs} {queue.Count}");
				// Writes into the holder's Java peer, because that is what the Java caller reads
				// after the call. A null Next leaves no chunk and sets endOfStream.
				Host.Peer<J.ChunkHolder> (@out).chunk = Next == null ? null : Host.Peer<J.Chunk> (Next);
				Host.Peer<J.ChunkHolder> (@out).endOfStream = Next == null;
			}
			/// <summary>
			/// Returns the queue size plus 3, so an empty queue gives 3.
			/// </summary>
			public int GetPreferredQueueSize (long playbackPositionUs, IList<MediaChunk> queue) => queue.Count + 3;
			/// <summary>
			/// Throws nothing until Error is set. The test relies on this by calling it once before
			/// setting Error.
			/// </summary>
			public void MaybeThrowError () { if (Error != null) throw Error; }
			public void OnChunkLoadCompleted (Chunk chunk) => Calls.Add ("completed");
			public bool OnChunkLoadError (Chunk chunk, bool cancelable, Java.Lang.Exception e, long blacklistDurationMs)
			{
				Calls.Add ($"error {e.Message} {blacklistDurationMs}");
				// Returns cancelable unchanged, so the test sees whether the bool crossed back.
				return cancelable;
			}
		}

		internal static Chunk NewChunk () =>
			Host.New<Chunk> ("source/chunk/Chunk", "(Landroidx/media2/exoplayer/external/upstream/DataSpec;)V", new JValue (NewDataSpec ("c")));
		/// <summary>
		/// Every DataSpec the tests use is built from a URI parsed from the given string.
		/// </summary>
		static DataSpec NewDataSpec (string uri) => Host.New<DataSpec> ("upstream/DataSpec", "(Landroid/net/Uri;)V", new JValue (Android.Net.Uri.Parse (uri)));

		[Fact]
		public void ChunkSourceAnswersAndItsIOExceptionCrossesBothWays ()
		{
			var impl = new ChunkSource { Next = NewChunk () };
			var source = Cross<IChunkSource> (impl);
			Assert.Equal (900, source.GetAdjustedSeekPositionUs (1000, SampleQueueTests.NewSeekParameters (100)));
			var holder = Host.New<ChunkHolder> ("source/chunk/ChunkHolder", "()V");
			source.GetNextChunk (1, 2, new List<MediaChunk> (), holder);
			Assert.Same (Host.Peer<J.Chunk> (impl.Next), Host.Peer<J.ChunkHolder> (holder).chunk);
			Assert.Equal (3, source.GetPreferredQueueSize (0, new List<MediaChunk> ()));
			source.MaybeThrowError ();
			impl.Error = new Java.IO.IOException ("no network");
			// The managed IOException is thrown through the Java side and arrives back as the same
			// type with its message intact.
			Assert.Equal ("no network", Assert.IsType<Java.IO.IOException> (Record.Exception (source.MaybeThrowError)).Message);
			source.OnChunkLoadCompleted (impl.Next);
			Assert.True (source.OnChunkLoadError (impl.Next, true, new Java.Lang.Exception ("lost"), 60));
			// GetAdjustedSeekPositionUs, GetPreferredQueueSize and MaybeThrowError record nothing,
			// so these three entries are all the list holds.
			Assert.Equal (new [] { "next 1 2 0", "completed", "error lost 60" }, impl.Calls);
		}

		class Iterator : Java.Lang.Object, IMediaChunkIterator {
			/// <summary>
			/// Starts at -1, before the first chunk. Next moves to index 0, then 1. A third Next
			/// goes past 1 and returns false.
			/// </summary>
			int index = -1;
			/// <summary>
			/// Chunk times are 10 µs per index: index 1 spans 10 to 20.
			/// </summary>
			public long ChunkStartTimeUs => index * 10;
			public long ChunkEndTimeUs => index * 10 + 10;
			public DataSpec DataSpec => NewDataSpec ("s" + index);
			/// <summary>
			/// Reports ended once index 1 is reached, even though Next returned true for that
			/// chunk.
			/// </summary>
			public bool IsEnded => index >= 1;
			public bool Next () => ++index <= 1;
			public void Reset () => index = -1;
		}

		[Fact]
		public void MediaChunkIteratorWalksItsChunks ()
		{
			var iterator = Cross<IMediaChunkIterator> (new Iterator ());
			Assert.True (iterator.Next ());
			Assert.False (iterator.IsEnded);
			Assert.True (iterator.Next ());
			Assert.Equal ((10L, 20L, "s1"), (iterator.ChunkStartTimeUs, iterator.ChunkEndTimeUs, Host.Peer<J.DataSpec> (iterator.DataSpec).uri.toString ()));
			Assert.True (iterator.IsEnded);
			Assert.False (iterator.Next ());
			iterator.Reset ();
			Assert.False (iterator.IsEnded);
		}

		internal class Loader : Java.Lang.Object, ISequenceableLoader {
			public long BufferedPositionUs { get; set; }
			public long NextLoadPositionUs => BufferedPositionUs + 1;
			/// <summary>
			/// Continues only while positionUs is below the buffered position. With 20 buffered, 10
			/// continues. After ReevaluateBuffer (5), it does not.
			/// </summary>
			public bool ContinueLoading (long positionUs) => positionUs < BufferedPositionUs;
			public void ReevaluateBuffer (long positionUs) => BufferedPositionUs = positionUs;
		}

		class Composite : Loader {
			public ISequenceableLoader [] Loaders = null!;
		}

		class CompositeFactory : Java.Lang.Object, ICompositeSequenceableLoaderFactory {
			public ISequenceableLoader CreateCompositeSequenceableLoader (params ISequenceableLoader [] loaders) =>
				new Composite { Loaders = loaders, BufferedPositionUs = loaders.Min (l => l.BufferedPositionUs) };
		}

		[Fact]
		public void CompositeLoaderFactoryGetsTheLoaderArray ()
		{
			var a = new Loader { BufferedPositionUs = 50 };
			var b = new Loader { BufferedPositionUs = 20 };
			// The cast to Composite succeeds only because the loader returned through Java
			// resolves to the managed object the factory built.
			var composite = (Composite) Cross<ICompositeSequenceableLoaderFactory> (new CompositeFactory ()).CreateCompositeSequenceableLoader (a, b);
			// The params array reaches the factory holding the same two managed loaders, in order.
			Assert.Equal (new ISequenceableLoader [] { a, b }, composite.Loaders);
			var loader = Cross<ISequenceableLoader> (composite);
			Assert.Equal ((20L, 21L), (loader.BufferedPositionUs, loader.NextLoadPositionUs));
			Assert.True (loader.ContinueLoading (10));
			loader.ReevaluateBuffer (5);
			Assert.False (loader.ContinueLoading (10));
		}

		class Stream : Java.Lang.Object, ISampleStream {
			public bool IsReady => true;
			/// <summary>
			/// Always throws, so the test can check that the exception type survives the crossing.
			/// </summary>
			public void MaybeThrowError () => throw new Java.IO.IOException ("stream");
			/// <summary>
			/// Returns -5 when a format is required and -4 otherwise, so the flag's value shows in
			/// the result.
			/// </summary>
			public int ReadData (FormatHolder formatHolder, DecoderInputBuffer buffer, bool formatRequired) => formatRequired ? -5 : -4;
			/// <summary>
			/// Skips positionUs / 10, so 70 gives 7.
			/// </summary>
			public int SkipData (long positionUs) => (int) (positionUs / 10);
		}

		[Fact]
		public void SampleStreamReadsSkipsAndThrows ()
		{
			var stream = Cross<ISampleStream> (new Stream ());
			Assert.True (stream.IsReady);
			Assert.Equal (-5, stream.ReadData (SampleQueueTests.NewHolder (), SampleQueueTests.NewBuffer (), true));
			Assert.Equal (-4, stream.ReadData (SampleQueueTests.NewHolder (), SampleQueueTests.NewBuffer (), false));
			Assert.Equal (7, stream.SkipData (70));
			Assert.Throws<Java.IO.IOException> (stream.MaybeThrowError);
		}

		internal class LoaderCallback : Java.Lang.Object, ISequenceableLoaderCallback {
			public Java.Lang.Object? Source;
			public void OnContinueLoadingRequested (Java.Lang.Object source) => Source = source;
		}

		[Fact]
		public void LoaderCallbackGetsTheLoader ()
		{
			var impl = new LoaderCallback ();
			var loader = new Loader ();
			Cross<ISequenceableLoaderCallback> (impl).OnContinueLoadingRequested (loader);
			Assert.Same (loader, impl.Source);
		}

		class Order : Java.Lang.Object, IShuffleOrder {
			readonly int length;
			public Order (int length) { this.length = length; }
			public int Length => length;
			/// <summary>
			/// An empty order has no first index and reports -1.
			/// </summary>
			public int FirstIndex => length > 0 ? 0 : -1;
			public int LastIndex => length - 1;
			public IShuffleOrder CloneAndClear () => new Order (0);
			/// <summary>
			/// Clones only change the length: inserting 2 into 3 gives 5, and removing the range
			/// [0, 2) from 3 gives 1.
			/// </summary>
			public IShuffleOrder CloneAndInsert (int insertionIndex, int insertionCount) => new Order (length + insertionCount);
			public IShuffleOrder CloneAndRemove (int indexFrom, int indexToExclusive) => new Order (length - (indexToExclusive - indexFrom));
			/// <summary>
			/// Returns -1 past the last index: with length 3, next of 1 is 2 and next of 2 is -1.
			/// </summary>
			public int GetNextIndex (int index) => index + 1 < length ? index + 1 : -1;
			public int GetPreviousIndex (int index) => index - 1;
		}

		[Fact]
		public void ShuffleOrderAnswersAndClonesCrossBack ()
		{
			var order = Cross<IShuffleOrder> (new Order (3));
			Assert.Equal ((3, 0, 2), (order.Length, order.FirstIndex, order.LastIndex));
			Assert.Equal ((2, -1, 0), (order.GetNextIndex (1), order.GetNextIndex (2), order.GetPreviousIndex (1)));
			// IsType shows that the clone returned through Java is the managed Order and not an
			// invoker.
			Assert.Equal (5, Assert.IsType<Order> (order.CloneAndInsert (0, 2)).Length);
			Assert.Equal (1, order.CloneAndRemove (0, 2).Length);
			Assert.Equal (-1, order.CloneAndClear ().FirstIndex);
		}

		class Subtitle : Java.Lang.Object, ISubtitle {
			/// <summary>
			/// Two event times, 1 s and 3 s, in microseconds.
			/// </summary>
			readonly long [] times = { 1_000_000, 3_000_000 };
			public int EventTimeCount => times.Length;
			/// <summary>
			/// Makes one cue for each event at or before timeUs. At 2_000_000 only the cue "at
			/// 1000000" is made.
			/// </summary>
			public IList<Cue> GetCues (long timeUs) => times.Where (t => t <= timeUs).Select (t => NewCue ("at " + t)).ToList ();
			public long GetEventTime (int index) => times [index];
			/// <summary>
			/// Finds the first event after timeUs, so 2_000_000 gives index 1. FindIndex returns -1
			/// when no later event exists.
			/// </summary>
			public int GetNextEventTimeIndex (long timeUs) => Array.FindIndex (times, t => t > timeUs);
		}

		class TextOutput : Java.Lang.Object, ITextOutput {
			public IList<Cue>? Cues;
			public void OnCues (IList<Cue> cues) => Cues = cues;
		}

		[Fact]
		public void SubtitleAndTextOutputCarryCues ()
		{
			var subtitle = Cross<ISubtitle> (new Subtitle ());
			Assert.Equal ((2, 1, 3_000_000L), (subtitle.EventTimeCount, subtitle.GetNextEventTimeIndex (2_000_000), subtitle.GetEventTime (1)));
			var cues = subtitle.GetCues (2_000_000);
			Assert.Equal (new [] { "at 1000000" }, cues.Select (c => Host.Peer<J.Cue> (c).text));
			var impl = new TextOutput ();
			Cross<ITextOutput> (impl).OnCues (cues);
			// The cue list that came back from Java is passed on again, and its text survives the
			// second crossing.
			Assert.Equal (new [] { "at 1000000" }, impl.Cues!.Select (c => Host.Peer<J.Cue> (c).text));
		}

		class Estimator : Java.Lang.Object, ITrackBitrateEstimator {
			/// <summary>
			/// Each result is the Java bitrate / 2 plus the given bitrate, the iterator count and
			/// the queue size. For 400 and 800 with bitrates {0, 10}, one iterator and an empty
			/// queue: 200 + 0 + 1 + 0 = 201 and 400 + 10 + 1 + 0 = 411.
			/// </summary>
			public int [] GetBitrates (Format [] formats, IList<MediaChunk> queue, IMediaChunkIterator [] iterators, int [] bitrates) =>
				formats.Select ((f, i) => Host.Peer<J.Format> (f).bitrate / 2 + bitrates [i] + iterators.Length + queue.Count).ToArray ();
		}

		[Fact]
		public void TrackBitrateEstimatorsComputeFromTheFormats ()
		{
			Format [] formats = { SampleQueueTests.NewFormat ("a", 400), SampleQueueTests.NewFormat ("b", 800) };
			var iterators = new IMediaChunkIterator [] { new Iterator () };
			Assert.Equal (new [] { 201, 411 }, Cross<ITrackBitrateEstimator> (new Estimator ()).GetBitrates (formats, new List<MediaChunk> (), iterators, new [] { 0, 10 }));
			// The default estimator is Java-made, and with zeroed bitrates it returns the formats'
			// own bitrates, 400 and 800.
			Assert.Equal (new [] { 400, 800 }, TrackBitrateEstimator.Default.GetBitrates (formats, new List<MediaChunk> (), iterators, new int [2]));
		}

		[Fact]
		public void AllocatorAllocatesReleasesAndTrims ()
		{
			var impl = new TestAllocator ();
			var allocator = Cross<IAllocator> (impl);
			var a = allocator.Allocate ();
			var b = allocator.Allocate ();
			Assert.Equal ((4, 8), (allocator.IndividualAllocationLength, allocator.TotalBytesAllocated));
			allocator.Release (a);
			// The array overload is called separately from the single one. Both append to
			// Released, so the order is a, then b.
			allocator.Release (new [] { b });
			Assert.Equal (new [] { Host.Peer<J.Allocation> (a), Host.Peer<J.Allocation> (b) }, impl.Released.Select (r => Host.Peer<J.Allocation> (r)));
			allocator.Trim ();
			// Trim sets the count to the two released allocations, so the total stays 2 × 4 = 8.
			Assert.Equal (8, allocator.TotalBytesAllocated);
		}

		[Fact]
		public void InvokerRejectsAJavaObjectOfAnotherTypeAndMissingNamesThrowJavaErrors ()
		{
			var format = SampleQueueTests.NewFormat ("a");
			// A Format handle does not implement ISeekMap, so JavaCast fails instead of returning
			// an invoker.
			Assert.Throws<InvalidCastException> (() => new Java.Lang.Object (format.Handle, JniHandleOwnership.DoNotTransfer).JavaCast<ISeekMap> ());
			// Unknown class and method names surface as Java throwables, not as null handles.
			Assert.Throws<Java.Lang.Throwable> (() => JNIEnv.FindClass ("no/Such"));
			Assert.Throws<Java.Lang.Throwable> (() => JNIEnv.GetMethodID (JNIEnv.FindClass (Host.Package + "Format"), "noSuch", "()V"));
		}
	}
}
