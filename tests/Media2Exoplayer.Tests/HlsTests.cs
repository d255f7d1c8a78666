/*
 * Checks the HLS bindings by loading text playlists through a ParsingLoadable and reading the
 * managed objects the parsers return. Parse and Load sit under most tests, and the parser factory
 * passed to them decides whether text is read as a master or a media playlist and which variants
 * survive filtering. Later tests feed these loadables into DefaultHlsPlaylistTracker through its
 * loader callback to check snapshots, liveness and error reporting. The last tests cover track
 * metadata parceling, per-discontinuity timestamp adjusters and WebVTT extraction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Androidx.Media2.Exoplayer.External.Extractor;
using Androidx.Media2.Exoplayer.External.Offline;
using Androidx.Media2.Exoplayer.External.Source.Chunk;
using Androidx.Media2.Exoplayer.External.Source.Hls;
using Androidx.Media2.Exoplayer.External.Source.Hls.Playlist;
using Androidx.Media2.Exoplayer.External.Upstream;
using Androidx.Media2.Exoplayer.External.Util;
using Xunit;
using J = StandIn.Exoplayer;

namespace Media2Exoplayer.Tests
{
	public class HlsTests
	{
		/// <summary>
		/// Two variants in order, low then high, which the variant and filtering tests rely on.
		/// </summary>
		const string Master = "#EXTM3U\n#EXT-X-STREAM-INF:BANDWIDTH=100\nlow.m3u8\n#EXT-X-STREAM-INF:BANDWIDTH=200\nhigh.m3u8\n";
		/// <summary>
		/// Media sequence 5, discontinuity sequence 2 and EVENT type with no end tag; the first
		/// segment is 4 s with byte range 100@50 and a key, and the second is a 6 s gap segment,
		/// for 10 s in all.
		/// </summary>
		const string Media = "#EXTM3U\n#EXT-X-VERSION:3\n#EXT-X-TARGETDURATION:10\n#EXT-X-MEDIA-SEQUENCE:5\n#EXT-X-DISCONTINUITY-SEQUENCE:2\n#EXT-X-PLAYLIST-TYPE:EVENT\n"
			+ "#EXT-X-PROGRAM-DATE-TIME:2020-01-01T00:00:00Z\n#EXT-X-KEY:METHOD=AES-128,URI=\"k\",IV=0x1\n#EXTINF:4.0,first\n#EXT-X-BYTERANGE:100@50\na.ts\n#EXT-X-GAP\n#EXTINF:6.0,\nb.ts\n";
		/// <summary>
		/// The program date-time tag in Media in microseconds since the epoch; the parsed
		/// StartTimeUs and the tracker's InitialStartTimeUs are expected to equal it.
		/// </summary>
		const long ProgramStartUs = 1_577_836_800_000_000;

		/// <summary>The host's part: a parsing loadable over the text, loaded.</summary>
		internal static ParsingLoadable Load (string url, string text, ParsingLoadable.IParser parser)
		{
			// The loadable gets the playlist text as its String argument, and load runs the parser
			// right away, so the result is ready when this returns.
			var loadable = Host.New<ParsingLoadable> ("upstream/ParsingLoadable", "(Landroid/net/Uri;Ljava/lang/String;Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;)V",
				new JValue (Android.Net.Uri.Parse (url)), Host.Str (text), new JValue (parser));
			Host.Peer<J.ParsingLoadable> (loadable).load ();
			return loadable;
		}

		/// <summary>
		/// With no parser given, the default factory's parser decides the playlist kind from the
		/// text; T must match that kind or the wrap fails.
		/// </summary>
		internal static T Parse<T> (string text, ParsingLoadable.IParser? parser = null) where T : HlsPlaylist =>
			Java.Lang.Object.GetObject<T> (StandIn.JavaVM.NewRef (Host.Peer<J.ParsingLoadable> (Load ("http://h/p.m3u8", text, parser ?? new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser ()!)).getResult ()), JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Reads variant URLs in playlist order from the Java object.
		/// </summary>
		static IEnumerable<string> Variants (HlsMasterPlaylist master) => Host.Peer<J.HlsMasterPlaylist> (master).variants.Items.ConvertAll (v => ((J.Variant) v!).url);

		/// <summary>
		/// Hands both overloads to the default factory and records the master passed to the second
		/// one, so a test can see it arrive unchanged.
		/// </summary>
		class ParserFactory : Java.Lang.Object, IHlsPlaylistParserFactory {
			public HlsMasterPlaylist? Master;
			public ParsingLoadable.IParser CreatePlaylistParser () => new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser ()!;
			public ParsingLoadable.IParser CreatePlaylistParser (HlsMasterPlaylist masterPlaylist)
			{
				Master = masterPlaylist;
				return new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser (masterPlaylist)!;
			}
		}

		[Fact]
		public void PlaylistParserFactoryAnswersBothOverloads ()
		{
			var impl = new ParserFactory ();
			var factory = InterfaceTests.Cross<IHlsPlaylistParserFactory> (impl);
			var master = Parse<HlsMasterPlaylist> (Master, factory.CreatePlaylistParser ());
			// The media parser built from the master reads media sequence 5 from Media.
			Assert.Equal (5, Parse<HlsMediaPlaylist> (Media, factory.CreatePlaylistParser (master)).MediaSequence);
			Assert.Same (master, impl.Master);
		}

		[Fact]
		public void DefaultParserFactoryParsesMasterAndMediaPlaylists ()
		{
			var factory = new DefaultHlsPlaylistParserFactory ();
			var master = Parse<HlsMasterPlaylist> (Master, factory.CreatePlaylistParser ());
			Assert.Equal (new [] { "low.m3u8", "high.m3u8" }, Variants (master));
			Assert.Equal (2, Parse<HlsMediaPlaylist> (Media, factory.CreatePlaylistParser (master)).Segments.Count);
		}

		[Fact]
		public void FilteringParserFactoryFiltersTheInnerFactorysPlaylistsToTheKeys ()
		{
			// Keeps only track index 1, which is the second variant, high.m3u8.
			var keys = new List<StreamKey> { Host.New<StreamKey> ("offline/StreamKey", "(III)V", new JValue (0), new JValue (0), new JValue (1)) };
			var factory = new FilteringHlsPlaylistParserFactory (new ParserFactory (), keys);
			Assert.Equal (new [] { "high.m3u8" }, Variants (Parse<HlsMasterPlaylist> (Master, factory.CreatePlaylistParser ())));
			// An empty key list leaves both variants.
			Assert.Equal (new [] { "low.m3u8", "high.m3u8" }, Variants (Parse<HlsMasterPlaylist> (Master, new FilteringHlsPlaylistParserFactory (new ParserFactory (), new List<StreamKey> ()).CreatePlaylistParser ())));
		}

		[Fact]
		public void MediaPlaylistAndSegmentsReadWhatWasParsed ()
		{
			var playlist = Parse<HlsMediaPlaylist> (Media);
			// Target duration 10 becomes 10_000_000 µs; having a discontinuity tag sets
			// HasDiscontinuitySequence.
			Assert.Equal ((3, 10_000_000L, 5L, 2, true), (playlist.Version, playlist.TargetDurationUs, playlist.MediaSequence, playlist.DiscontinuitySequence, playlist.HasDiscontinuitySequence));
			Assert.Equal ((HlsMediaPlaylist.PlaylistTypeEvent, false, true), (playlist.PlaylistType, playlist.HasEndTag, playlist.HasProgramDateTime));
			// Duration is the sum of segment durations, 4 s + 6 s, and end time is start plus
			// duration.
			Assert.Equal ((ProgramStartUs, 10_000_000L, ProgramStartUs + 10_000_000L), (playlist.StartTimeUs, playlist.DurationUs, playlist.EndTimeUs));
			var first = (HlsMediaPlaylist.Segment) playlist.Segments [0]!;
			var second = (HlsMediaPlaylist.Segment) playlist.Segments [1]!;
			Assert.Equal (("a.ts", "first", 4_000_000L, 50L, 100L, "k", "0x1", false), (first.Url, first.Title, first.DurationUs, first.ByterangeOffset, first.ByterangeLength, first.FullSegmentEncryptionKeyUri, first.EncryptionIV, first.HasGapTag));
			// The second segment starts 4_000_000 µs in, after the first; its offset 150 is 50 +
			// 100, the end of the first range, and its length is -1 because it has no range of its
			// own.
			Assert.Equal (("b.ts", 4_000_000L, 150L, -1L, true), (second.Url, second.RelativeStartTimeUs, second.ByterangeOffset, second.ByterangeLength, second.HasGapTag));
			// CompareTo compares a segment's relative start with the given time: 4_000_000 equals
			// the second segment's start, and the first segment starts earlier, so it compares
			// below.
			Assert.Equal (0, second.CompareTo (new Java.Lang.Long (4_000_000)));
			Assert.True (first.CompareTo (new Java.Lang.Long (4_000_000)) < 0);
			// Byte range offset 10 and length 20, with no key URI and no IV.
			var made = new HlsMediaPlaylist.Segment ("c.ts", 10, 20, null!, null!);
			Assert.Equal (("c.ts", 10L, 20L, (string?) null), (made.Url, made.ByterangeOffset, made.ByterangeLength, made.FullSegmentEncryptionKeyUri));
		}

		[Fact]
		public void MediaPlaylistCopiesAndNewerRules ()
		{
			var playlist = Parse<HlsMediaPlaylist> (Media);
			var moved = playlist.CopyWith (7, 3);
			// CopyWith sets the start time to 7 and the discontinuity sequence to 3, so the end is
			// 7 + 10_000_000; the media sequence stays 5.
			Assert.Equal ((7L, 3, 10_000_007L, 5L), (moved.StartTimeUs, moved.DiscontinuitySequence, moved.EndTimeUs, moved.MediaSequence));
			var ended = playlist.CopyWithEndTag ();
			Assert.True (ended.HasEndTag);
			// With the same media sequence, a copy with the end tag is newer than one without, and
			// the reverse does not hold.
			Assert.True (ended.IsNewerThan (playlist));
			Assert.False (playlist.IsNewerThan (ended));
			// With the same sequence, two segments are newer than one.
			Assert.True (playlist.IsNewerThan (Parse<HlsMediaPlaylist> (Media.Replace ("#EXTINF:6.0,\nb.ts\n", ""))));
			// A higher media sequence (6) outranks the end tag, so the ended copy at sequence 5 is
			// not newer.
			Assert.False (ended.IsNewerThan (Parse<HlsMediaPlaylist> (Media.Replace ("SEQUENCE:5", "SEQUENCE:6"))));
			Assert.Equal (2, playlist.Copy (new List<StreamKey> ()).Segments.Count);
		}

		[Fact]
		public void TrackerKeepsWhatItsLoaderCallbackIsGiven ()
		{
			var tracker = Host.New<DefaultHlsPlaylistTracker> ("source/hls/playlist/DefaultHlsPlaylistTracker", "()V");
			Loader.ICallback callback = tracker;
			var factory = new DefaultHlsPlaylistParserFactory ();
			// A completed master load makes the tracker keep that master's variants.
			callback.OnLoadCompleted (Load ("http://h/master.m3u8", Master, factory.CreatePlaylistParser ()!), 0, 0);
			Assert.Equal (new [] { "low.m3u8", "high.m3u8" }, Variants (tracker.MasterPlaylist));
			var low = Android.Net.Uri.Parse ("low.m3u8");
			// No media playlist has been loaded for low.m3u8 yet, so there is no snapshot.
			Assert.Null (tracker.GetPlaylistSnapshot (low, true));
			Assert.False (tracker.IsLive);
			// The media load uses the same URL as the Uri queried, so its snapshot is stored under
			// it.
			callback.OnLoadCompleted (Load ("low.m3u8", Media, factory.CreatePlaylistParser (tracker.MasterPlaylist)!), 0, 0);
			Assert.Equal (5, tracker.GetPlaylistSnapshot (low, true)!.MediaSequence);
			Assert.True (tracker.IsSnapshotValid (low));
			// Media has no end tag, so the tracker counts the stream as live.
			Assert.True (tracker.IsLive);
			Assert.Equal (ProgramStartUs, tracker.InitialStartTimeUs);
			tracker.Stop ();
			// After Stop the tracker no longer returns the snapshot.
			Assert.Null (tracker.GetPlaylistSnapshot (low, true));
			// A loadable that is not a ParsingLoadable makes the callback throw
			// InvalidCastException.
			Assert.Throws<InvalidCastException> (() => callback.OnLoadCompleted (tracker, 0, 0));
		}

		[Fact]
		public void LoaderCallbackInvokerReachesTheJavaSideTrackerAndStream ()
		{
			var tracker = Host.New<DefaultHlsPlaylistTracker> ("source/hls/playlist/DefaultHlsPlaylistTracker", "()V");
			// Calls go through the interface rather than the tracker's own methods.
			var callback = InterfaceTests.Cross<Loader.ICallback> (tracker);
			var parser = new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser ()!;
			callback.OnLoadCompleted (Load ("low.m3u8", Media, parser), 0, 0);
			Assert.Equal (5, tracker.GetPlaylistSnapshot (Android.Net.Uri.Parse ("low.m3u8"), true)!.MediaSequence);
			// OnLoadError returns a retry action; only its presence is checked.
			Assert.NotNull (callback.OnLoadError (Load ("low.m3u8", Media, parser), 0, 0, new Java.IO.IOException ("gone"), 1));
			var source = new InterfaceTests.ChunkSource ();
			var stream = InterfaceTests.Cross<Loader.ICallback> (ChunkSampleStreamTests.NewStream<ChunkSampleStream> (source, new InterfaceTests.LoaderCallback ()));
			stream.OnLoadCompleted (InterfaceTests.NewChunk (), 0, 0);
			Assert.NotNull (stream.OnLoadError (InterfaceTests.NewChunk (), 0, 0, new Java.IO.IOException ("lost"), 1));
			// The stream forwards the completion, then the error message with TIME_UNSET, to its
			// chunk source in that order.
			Assert.Equal (new [] { "completed", "error lost " + J.C.TIME_UNSET }, source.Calls);
		}

		[Fact]
		public void TrackerRecordsLoadErrorsAndThrowsThemUntilRefreshed ()
		{
			var tracker = Host.New<DefaultHlsPlaylistTracker> ("source/hls/playlist/DefaultHlsPlaylistTracker", "()V");
			var parser = new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser ()!;
			var master = Load ("http://h/master.m3u8", Master, parser);
			// The master load failed, so the primary refresh check rethrows that error.
			Assert.NotNull (((Loader.ICallback) tracker).OnLoadError (master, 0, 0, new Java.IO.IOException ("no master"), 1));
			Assert.Equal ("no master", Assert.Throws<Java.IO.IOException> (tracker.MaybeThrowPrimaryPlaylistRefreshError).Message);
			// A completed master load clears the primary error.
			tracker.OnLoadCompleted (master, 0, 0);
			tracker.MaybeThrowPrimaryPlaylistRefreshError ();
			var low = Android.Net.Uri.Parse ("low.m3u8");
			tracker.OnLoadError (Load ("low.m3u8", Media, parser), 0, 0, new Java.IO.IOException ("gone"), 1);
			Assert.Equal ("gone", Assert.Throws<Java.IO.IOException> (() => tracker.MaybeThrowPlaylistRefreshError (low)).Message);
			// The failed low.m3u8 load also shows up in the primary check, so low is treated as
			// the primary playlist here.
			Assert.Throws<Java.IO.IOException> (tracker.MaybeThrowPrimaryPlaylistRefreshError);
			// Refreshing low clears its recorded error.
			tracker.RefreshPlaylist (low);
			tracker.MaybeThrowPlaylistRefreshError (low);
		}

		[Fact]
		public void TrackMetadataEntryStoresComparesAndParcels ()
		{
			// Bitrate 1000 and caption group "c"; the null argument sits between the audio and
			// caption groups.
			var variant = new HlsTrackMetadataEntry.VariantInfo (1000, "v", "a", null!, "c");
			var entry = new HlsTrackMetadataEntry ("g", "n", new List<HlsTrackMetadataEntry.VariantInfo> { variant });
			Assert.Equal (("g", "n", 1000L, "a", "c"), (entry.GroupId, entry.Name, ((HlsTrackMetadataEntry.VariantInfo) entry.VariantInfos [0]!).Bitrate, variant.AudioGroupId, variant.CaptionGroupId));
			var same = new HlsTrackMetadataEntry ("g", "n", new List<HlsTrackMetadataEntry.VariantInfo> { new HlsTrackMetadataEntry.VariantInfo (1000, "v", "a", null!, "c") });
			// Equality and hash code depend on the field values, not on identity.
			Assert.Equal (entry, same);
			Assert.Equal (entry.GetHashCode (), same.GetHashCode ());
			Assert.NotEqual (entry, new HlsTrackMetadataEntry ("g", "other", new List<HlsTrackMetadataEntry.VariantInfo> ()));
			var parcel = Android.OS.Parcel.Obtain ();
			entry.WriteToParcel (parcel, Android.OS.ParcelableWriteFlags.None);
			// The parcel must be rewound before reading, or the creator would read from the end of
			// what was written.
			parcel.SetDataPosition (0);
			Assert.Equal (entry, HlsTrackMetadataEntry.Creator.CreateFromParcel (parcel));
			Assert.Equal (0, entry.DescribeContents ());
		}

		[Fact]
		public void SampleQueueMappingExceptionIsAnIOExceptionNamingTheMimeType ()
		{
			Java.IO.IOException e = new SampleQueueMappingException ("video/x-unknown");
			Assert.Contains ("video/x-unknown", e.Message);
		}

		[Fact]
		public void TimestampAdjusterPerDiscontinuitySequenceUntilReset ()
		{
			// The provider keeps one adjuster for each discontinuity sequence until Reset drops
			// them all.
			var provider = new TimestampAdjusterProvider ();
			var first = provider.GetAdjuster (1);
			Assert.Same (first, provider.GetAdjuster (1));
			Assert.NotSame (first, provider.GetAdjuster (2));
			provider.Reset ();
			Assert.NotSame (first, provider.GetAdjuster (1));
		}

		[Fact]
		public void WebvttExtractorSniffsTheHeaderAndReadsToTheEnd ()
		{
			// The timestamp adjuster is built with offset 0.
			var extractor = new WebvttExtractor ("en", Host.New<TimestampAdjuster> ("util/TimestampAdjuster", "(J)V", new JValue (0L)));
			var vtt = Encoding.ASCII.GetBytes ("WEBVTT\n\n00:00.000 --> 00:01.000\nhi\n");
			Assert.True (extractor.Sniff (SampleQueueTests.NewInput (vtt)));
			// The same header after a UTF-8 byte order mark is still recognised.
			Assert.True (extractor.Sniff (SampleQueueTests.NewInput ([0xEF, 0xBB, 0xBF, .. vtt])));
			Assert.False (extractor.Sniff (SampleQueueTests.NewInput (Encoding.ASCII.GetBytes ("NOTVTT\n"))));
			var input = SampleQueueTests.NewInput (vtt);
			// The -1 result comes with the input position at its end, so one Read consumed the
			// whole file.
			Assert.Equal (-1, extractor.Read (input, Host.New<PositionHolder> ("extractor/PositionHolder", "()V")));
			Assert.Equal (vtt.Length, Host.Peer<J.DefaultExtractorInput> (input).getPosition ());
			extractor.Seek (0, 0);
			// Seek and Release only need to complete without throwing.
			extractor.Release ();
		}
	}
}
