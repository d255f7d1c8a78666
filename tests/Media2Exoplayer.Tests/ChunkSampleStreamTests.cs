/*
 * Checks that a ChunkSampleStream built on the Java side passes its work to a test chunk source
 * and loader callback, and that managed code sees the results. NewStream builds every stream; each
 * test then drives the stream's loading, reading, error and release paths. The last test uses a
 * managed subclass to show that Java calls the override and that the base call does not call back
 * into it.
 */
using System;
using Android.Runtime;
using Androidx.Media2.Exoplayer.External;
using Androidx.Media2.Exoplayer.External.Source.Chunk;
using Androidx.Media2.Exoplayer.External.Upstream;
using Xunit;
using J = StandIn.Exoplayer;

namespace Media2Exoplayer.Tests
{
	public class ChunkSampleStreamTests
	{
		/// <summary>The host's part: Java makes the stream (of a managed subclass's class too) over the source, callback and allocator.</summary>
		internal static T NewStream<T> (InterfaceTests.ChunkSource source, InterfaceTests.LoaderCallback callback) where T : ChunkSampleStream
		{
			// Turns a managed wrapper into the JVM object behind its handle, so the constructor
			// receives Java objects rather than managed ones.
			object? Peer (IJavaObject o) => StandIn.JavaVM.Deref (o.Handle);
			// The class comes from the managed type T, so a subclass such as CountingStream is
			// what Java builds and dispatches to; the arguments give primary track type 2 and
			// embedded track types {3}.
			var stream = StandIn.JavaVM.NewInstance (StandIn.JavaVM.ClassForManaged (typeof (T)),
				"(I[ILandroidx/media2/exoplayer/external/source/chunk/ChunkSource;Landroidx/media2/exoplayer/external/source/SequenceableLoader$Callback;Landroidx/media2/exoplayer/external/upstream/Allocator;J)V",
				new object? [] { 2, new [] { 3 }, Peer (source), Peer (callback), Peer (new TestAllocator ()), 0L });
			// The new reference is handed over with TransferLocalRef, so the returned wrapper owns
			// it.
			return Java.Lang.Object.GetObject<T> (StandIn.JavaVM.NewRef (stream), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Stores the stream passed to it so a test can check which stream reported its release.
		/// </summary>
		class ReleaseCallback : Java.Lang.Object, ChunkSampleStream.IReleaseCallback {
			public ChunkSampleStream? Released;
			public void OnSampleStreamReleased (ChunkSampleStream chunkSampleStream) => Released = chunkSampleStream;
		}

		[Fact]
		public void StreamDelegatesToItsChunkSourceAndReadsItsQueue ()
		{
			var source = new InterfaceTests.ChunkSource { Next = InterfaceTests.NewChunk () };
			var callback = new InterfaceTests.LoaderCallback ();
			var stream = NewStream<ChunkSampleStream> (source, callback);
			Assert.Same (source, stream.ChunkSource);
			// 2 is the primary track type passed in NewStream.
			Assert.Equal (2, stream.PrimaryTrackType);
			Assert.True (stream.ContinueLoading (0));
			// The expected 900 is 100 less than the requested 1000, matching the 100 given to
			// NewSeekParameters.
			Assert.Equal (900, stream.GetAdjustedSeekPositionUs (1000, SampleQueueTests.NewSeekParameters (100)));
			((Loader.ICallback) stream).OnLoadCompleted (source.Next, 0, 0);
			// The source's log shows the first load asking for the next chunk, followed by the
			// completion being forwarded to it.
			Assert.Equal (new [] { "next 0 0 0", "completed" }, source.Calls);
			Assert.Same (stream, callback.Source);
			Assert.False (stream.IsReady);
			// Nothing has been loaded into the sample queue, so neither ReadData nor SkipData
			// produces anything.
			Assert.Equal (-3, stream.ReadData (SampleQueueTests.NewHolder (), SampleQueueTests.NewBuffer (), false));
			Assert.Equal (0, stream.SkipData (10));
			// Track type 3 was declared as embedded when the stream was built, so it can be
			// selected.
			var embedded = stream.SelectEmbeddedTrack (0, 3);
			Assert.Equal (-3, embedded.ReadData (SampleQueueTests.NewHolder (), SampleQueueTests.NewBuffer (), false));
			// Type 9 was not among the embedded types {3}, so selecting it throws.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => stream.SelectEmbeddedTrack (0, 9));
			var release = new ReleaseCallback ();
			stream.Release (release);
			Assert.Same (stream, release.Released);
		}

		[Fact]
		public void SourceErrorsAndEndOfStreamReachTheStream ()
		{
			var source = new InterfaceTests.ChunkSource ();
			var stream = NewStream<ChunkSampleStream> (source, new InterfaceTests.LoaderCallback ());
			// Does not throw while the source has no error set.
			stream.MaybeThrowError ();
			source.Error = new Java.IO.IOException ("source down");
			Assert.Equal ("source down", Assert.Throws<Java.IO.IOException> (stream.MaybeThrowError).Message);
			// The source has no next chunk, so the first call returns true and the second returns
			// false; after that the stream is ready and reads end of stream.
			Assert.True (stream.ContinueLoading (0));
			Assert.False (stream.ContinueLoading (0));
			var buffer = SampleQueueTests.NewBuffer ();
			Assert.True (stream.IsReady);
			// This result comes back with the buffer marked end of stream, as the next line
			// checks.
			Assert.Equal (-4, stream.ReadData (SampleQueueTests.NewHolder (), buffer, false));
			Assert.True (Host.Peer<J.DecoderInputBuffer> (buffer).isEndOfStream ());
		}

		class CountingStream : ChunkSampleStream
		{
			public int Released;
			/// <summary>
			/// Needed so the stream made in Java can be wrapped as this managed type.
			/// </summary>
			protected CountingStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			public override void OnLoaderReleased () { Released++; base.OnLoaderReleased (); }
		}

		[Fact]
		public void ManagedSubclassOverrideIsWhatJavaCallsAndItsBaseDoesNotRecurse ()
		{
			var stream = NewStream<CountingStream> (new InterfaceTests.ChunkSource (), new InterfaceTests.LoaderCallback ());
			var release = new ReleaseCallback ();
			stream.Release (release);
			// One count means Java called the override once and its base call did not lead back
			// into it.
			Assert.Equal (1, stream.Released);
			Assert.Same (stream, release.Released);
		}
	}
}
