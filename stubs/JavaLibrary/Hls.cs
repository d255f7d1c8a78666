// Stand-in for the bound Java library (androidx.media2.exoplayer.external.source.hls): playlists,
// the M3U8 parser and its factories, the parsing loadable, the playlist tracker, the HLS track
// metadata entry, the timestamp adjuster provider and the WebVTT extractor, as Java-side classes of
// the stand-in VM.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace StandIn.Exoplayer
{
	public static class Hls {
		internal const string Playlist = C.Package + "source/hls/playlist/";
		internal const string Parser = "L" + C.Package + "upstream/ParsingLoadable$Parser;";
	}

	[JavaClass (Hls.Playlist + "HlsPlaylist")]
	public abstract class HlsPlaylist : JObject {
		public readonly string baseUri;
		public readonly JList tags;
		public readonly bool hasIndependentSegments;
		protected HlsPlaylist (string baseUri, JList tags, bool hasIndependentSegments) { this.baseUri = baseUri; this.tags = tags; this.hasIndependentSegments = hasIndependentSegments; }
	}

	[JavaClass (Hls.Playlist + "HlsMasterPlaylist$Variant")]
	public class Variant : JObject {
		public readonly string url;
		public readonly int bitrate;
		internal Variant (string url, int bitrate) { this.url = url; this.bitrate = bitrate; }
	}

	[JavaClass (Hls.Playlist + "HlsMasterPlaylist")]
	public class HlsMasterPlaylist : HlsPlaylist {
		public const int GROUP_INDEX_VARIANT = 0;
		public readonly JList variants;
		internal HlsMasterPlaylist (string baseUri, JList tags, bool hasIndependentSegments, JList variants) : base (baseUri, tags, hasIndependentSegments) { this.variants = variants; }

		/// <summary>The playlist with only the variants that the stream keys name.</summary>
		public HlsMasterPlaylist copy (JList streamKeys) =>
			new HlsMasterPlaylist (baseUri, tags, hasIndependentSegments, new JList (variants.Items.Where ((v, i) =>
				streamKeys.Items.Cast<StreamKey> ().Any (k => k.groupIndex == GROUP_INDEX_VARIANT && k.trackIndex == i))));
	}

	[JavaClass (Hls.Playlist + "HlsMediaPlaylist$Segment", "java/lang/Comparable")]
	public class Segment : JObject {
		public readonly string url;
		public readonly Segment? initializationSegment;
		public readonly long durationUs;
		public readonly string title;
		public readonly int relativeDiscontinuitySequence;
		public readonly long relativeStartTimeUs;
		public readonly string? fullSegmentEncryptionKeyUri;
		public readonly string? encryptionIV;
		public readonly long byterangeOffset;
		public readonly long byterangeLength;
		public readonly bool hasGapTag;

		public Segment (string uri, long byterangeOffset, long byterangeLength, string? fullSegmentEncryptionKeyUri, string? encryptionIV)
			: this (uri, null, "", 0, -1, C.TIME_UNSET, fullSegmentEncryptionKeyUri, encryptionIV, byterangeOffset, byterangeLength, false) {}

		internal Segment (string url, Segment? initializationSegment, string title, long durationUs, int relativeDiscontinuitySequence, long relativeStartTimeUs,
				string? fullSegmentEncryptionKeyUri, string? encryptionIV, long byterangeOffset, long byterangeLength, bool hasGapTag)
		{
			this.url = url;
			this.initializationSegment = initializationSegment;
			this.title = title;
			this.durationUs = durationUs;
			this.relativeDiscontinuitySequence = relativeDiscontinuitySequence;
			this.relativeStartTimeUs = relativeStartTimeUs;
			this.fullSegmentEncryptionKeyUri = fullSegmentEncryptionKeyUri;
			this.encryptionIV = encryptionIV;
			this.byterangeOffset = byterangeOffset;
			this.byterangeLength = byterangeLength;
			this.hasGapTag = hasGapTag;
		}

		public int compareTo (JLong relativeStartTimeUs) => this.relativeStartTimeUs.CompareTo (relativeStartTimeUs.value);
	}

	[JavaClass (Hls.Playlist + "HlsMediaPlaylist")]
	public class HlsMediaPlaylist : HlsPlaylist {
		public readonly int playlistType;
		public readonly long startOffsetUs;
		public readonly long startTimeUs;
		public readonly bool hasDiscontinuitySequence;
		public readonly int discontinuitySequence;
		public readonly long mediaSequence;
		public readonly int version;
		public readonly long targetDurationUs;
		public readonly bool hasEndTag;
		public readonly bool hasProgramDateTime;
		public readonly JList segments;
		public readonly long durationUs;

		internal HlsMediaPlaylist (int playlistType, string baseUri, JList tags, long startOffsetUs, long startTimeUs, bool hasDiscontinuitySequence, int discontinuitySequence,
				long mediaSequence, int version, long targetDurationUs, bool hasIndependentSegments, bool hasEndTag, bool hasProgramDateTime, JList segments)
			: base (baseUri, tags, hasIndependentSegments)
		{
			this.playlistType = playlistType;
			// Stored as given here; ExoPlayer's HlsMediaPlaylist turns a negative start offset
			// into durationUs plus that offset.
			this.startOffsetUs = startOffsetUs;
			this.startTimeUs = startTimeUs;
			this.hasDiscontinuitySequence = hasDiscontinuitySequence;
			this.discontinuitySequence = discontinuitySequence;
			this.mediaSequence = mediaSequence;
			this.version = version;
			this.targetDurationUs = targetDurationUs;
			this.hasEndTag = hasEndTag;
			this.hasProgramDateTime = hasProgramDateTime;
			this.segments = segments;
			var last = segments.Items.LastOrDefault () as Segment;
			durationUs = last == null ? 0 : last.relativeStartTimeUs + last.durationUs;
		}

		public HlsMediaPlaylist copy (JList streamKeys) => this;

		public long getEndTimeUs () => startTimeUs + durationUs;

		public bool isNewerThan (HlsMediaPlaylist? other)
		{
			if (other == null || mediaSequence != other.mediaSequence)
				return other == null || mediaSequence > other.mediaSequence;
			int segmentCountDifference = segments.size () - other.segments.size ();
			if (segmentCountDifference != 0)
				return segmentCountDifference > 0;
			return hasEndTag && !other.hasEndTag;
		}

		public HlsMediaPlaylist copyWith (long startTimeUs, int discontinuitySequence) =>
			new HlsMediaPlaylist (playlistType, baseUri, tags, startOffsetUs, startTimeUs, true, discontinuitySequence, mediaSequence, version, targetDurationUs, hasIndependentSegments, hasEndTag, hasProgramDateTime, segments);

		public HlsMediaPlaylist copyWithEndTag () => hasEndTag ? this :
			new HlsMediaPlaylist (playlistType, baseUri, tags, startOffsetUs, startTimeUs, hasDiscontinuitySequence, discontinuitySequence, mediaSequence, version, targetDurationUs, hasIndependentSegments, true, hasProgramDateTime, segments);
	}

	/// <summary>Turns M3U8 text into an HlsMasterPlaylist (when it has #EXT-X-STREAM-INF) or an HlsMediaPlaylist.</summary>
	[JavaClass (Hls.Playlist + "HlsPlaylistParser", C.Package + "upstream/ParsingLoadable$Parser")]
	public class HlsPlaylistParser : JObject {
		/// <summary>
		/// This stub stores the master playlist but parse never reads it, so a media playlist
		/// parses the same with or without one; ExoPlayer's parser uses the master playlist when it
		/// parses a media playlist, for example for its variable definitions.
		/// </summary>
		readonly HlsMasterPlaylist? masterPlaylist;
		public HlsPlaylistParser () {}
		public HlsPlaylistParser (HlsMasterPlaylist masterPlaylist) { this.masterPlaylist = masterPlaylist; }

		static string? Attribute (string line, string name)
		{
			foreach (var part in line.Substring (line.IndexOf (':') + 1).Split (','))
				if (part.StartsWith (name + "=", StringComparison.Ordinal))
					return part.Substring (name.Length + 1).Trim ('"');
			return null;
		}

		/// <summary>
		/// This stub reads only the tags handled below and takes the whole playlist as one string;
		/// ExoPlayer's parser reads from an InputStream and also handles EXT-X-MEDIA renditions,
		/// EXT-X-MAP initialization segments and EXT-X-START.
		/// </summary>
		public HlsPlaylist parse (JUri uri, string text)
		{
			var lines = text.Split ('\n').Select (l => l.Trim ()).Where (l => l.Length > 0).ToList ();
			if (lines.Count == 0 || lines [0] != "#EXTM3U")
				throw JavaVM.Throw (new IOException ("Input does not start with the #EXTM3U header."));
			var tags = new JList (lines.Where (l => l.StartsWith ("#EXT", StringComparison.Ordinal) && l != "#EXTM3U"));
			bool independent = lines.Contains ("#EXT-X-INDEPENDENT-SEGMENTS");
			if (lines.Any (l => l.StartsWith ("#EXT-X-STREAM-INF", StringComparison.Ordinal))) {
				var variants = new JList ();
				for (int i = 0; i + 1 < lines.Count; i++)
					if (lines [i].StartsWith ("#EXT-X-STREAM-INF", StringComparison.Ordinal))
						variants.add (new Variant (lines [i + 1], int.Parse (Attribute (lines [i], "BANDWIDTH") ?? "-1", CultureInfo.InvariantCulture)));
				return new HlsMasterPlaylist (uri.toString (), tags, independent, variants);
			}
			int version = 1, playlistType = 0, discontinuitySequence = 0, relativeDiscontinuitySequence = 0;
			long targetDurationUs = C.TIME_UNSET, mediaSequence = 0, startTimeUs = 0, relativeStartTimeUs = 0, segmentDurationUs = 0;
			long byterangeOffset = 0, byterangeLength = C.LENGTH_UNSET;
			bool hasDiscontinuitySequence = false, hasEndTag = false, hasProgramDateTime = false, hasGapTag = false;
			string title = "";
			string? keyUri = null, iv = null;
			var segments = new JList ();
			foreach (var line in lines.Skip (1)) {
				var value = line.Substring (line.IndexOf (':') + 1);
				if (line.StartsWith ("#EXT-X-VERSION:", StringComparison.Ordinal))
					version = int.Parse (value, CultureInfo.InvariantCulture);
				else if (line.StartsWith ("#EXT-X-TARGETDURATION:", StringComparison.Ordinal))
					targetDurationUs = long.Parse (value, CultureInfo.InvariantCulture) * 1000000;
				else if (line.StartsWith ("#EXT-X-MEDIA-SEQUENCE:", StringComparison.Ordinal))
					mediaSequence = long.Parse (value, CultureInfo.InvariantCulture);
				else if (line.StartsWith ("#EXT-X-DISCONTINUITY-SEQUENCE:", StringComparison.Ordinal)) {
					hasDiscontinuitySequence = true;
					discontinuitySequence = int.Parse (value, CultureInfo.InvariantCulture);
				} else if (line == "#EXT-X-DISCONTINUITY")
					relativeDiscontinuitySequence++;
				else if (line.StartsWith ("#EXT-X-PLAYLIST-TYPE:", StringComparison.Ordinal))
					playlistType = value == "VOD" ? 1 : value == "EVENT" ? 2 : 0;
				else if (line == "#EXT-X-ENDLIST")
					hasEndTag = true;
				else if (line == "#EXT-X-GAP")
					hasGapTag = true;
				else if (line.StartsWith ("#EXTINF:", StringComparison.Ordinal)) {
					int comma = value.IndexOf (',');
					segmentDurationUs = (long) (double.Parse (comma < 0 ? value : value.Substring (0, comma), CultureInfo.InvariantCulture) * 1000000);
					title = comma < 0 ? "" : value.Substring (comma + 1);
				} else if (line.StartsWith ("#EXT-X-BYTERANGE:", StringComparison.Ordinal)) {
					var range = value.Split ('@');
					byterangeLength = long.Parse (range [0], CultureInfo.InvariantCulture);
					if (range.Length > 1)
						byterangeOffset = long.Parse (range [1], CultureInfo.InvariantCulture);
				} else if (line.StartsWith ("#EXT-X-KEY:", StringComparison.Ordinal)) {
					bool none = Attribute (line, "METHOD") == "NONE";
					keyUri = none ? null : Attribute (line, "URI");
					iv = none ? null : Attribute (line, "IV");
				} else if (line.StartsWith ("#EXT-X-PROGRAM-DATE-TIME:", StringComparison.Ordinal)) {
					if (!hasProgramDateTime)
						startTimeUs = DateTimeOffset.Parse (value, CultureInfo.InvariantCulture).ToUnixTimeMilliseconds () * 1000 - relativeStartTimeUs;
					hasProgramDateTime = true;
				} else if (!line.StartsWith ("#", StringComparison.Ordinal)) {
					var segmentIv = keyUri == null ? null : iv ?? (mediaSequence + segments.size ()).ToString ("x");
					segments.add (new Segment (line, null, title, segmentDurationUs, relativeDiscontinuitySequence, relativeStartTimeUs, keyUri, segmentIv, byterangeOffset, byterangeLength, hasGapTag));
					relativeStartTimeUs += segmentDurationUs;
					if (byterangeLength != C.LENGTH_UNSET)
						byterangeOffset += byterangeLength;
					byterangeLength = C.LENGTH_UNSET;
					segmentDurationUs = 0;
					title = "";
					hasGapTag = false;
				}
			}
			// startOffsetUs is always C.TIME_UNSET here because this stub skips EXT-X-START, whose
			// TIME-OFFSET ExoPlayer's parser reads.
			return new HlsMediaPlaylist (playlistType, uri.toString (), tags, C.TIME_UNSET, startTimeUs, hasDiscontinuitySequence, discontinuitySequence, mediaSequence,
				version, targetDurationUs, independent, hasEndTag, hasProgramDateTime, segments);
		}
	}

	[JavaClass (Hls.Playlist + "DefaultHlsPlaylistParserFactory", Hls.Playlist + "HlsPlaylistParserFactory")]
	public class DefaultHlsPlaylistParserFactory : JObject {
		public DefaultHlsPlaylistParserFactory () {}
		[return: JavaType (Hls.Parser)]
		public JObject createPlaylistParser () => new HlsPlaylistParser ();
		[return: JavaType (Hls.Parser)]
		public JObject createPlaylistParser (HlsMasterPlaylist masterPlaylist) => new HlsPlaylistParser (masterPlaylist);
	}

	[JavaClass (Hls.Playlist + "FilteringHlsPlaylistParserFactory", Hls.Playlist + "HlsPlaylistParserFactory")]
	public class FilteringHlsPlaylistParserFactory : JObject {
		readonly JObject hlsPlaylistParserFactory;
		readonly JList streamKeys;
		public FilteringHlsPlaylistParserFactory ([JavaType ("L" + Hls.Playlist + "HlsPlaylistParserFactory;")] JObject hlsPlaylistParserFactory, JList streamKeys)
		{
			this.hlsPlaylistParserFactory = hlsPlaylistParserFactory;
			this.streamKeys = streamKeys;
		}
		[return: JavaType (Hls.Parser)]
		public JObject createPlaylistParser () => new FilteringManifestParser ((JObject) JavaVM.Call (hlsPlaylistParserFactory, "createPlaylistParser")!, streamKeys);
		[return: JavaType (Hls.Parser)]
		public JObject createPlaylistParser (HlsMasterPlaylist masterPlaylist) =>
			new FilteringManifestParser ((JObject) JavaVM.Call (hlsPlaylistParserFactory, "createPlaylistParser", masterPlaylist)!, streamKeys);
	}

	/// <summary>A parser whose playlists are copied down to the stream keys.</summary>
	[JavaClass (C.Package + "offline/FilteringManifestParser", C.Package + "upstream/ParsingLoadable$Parser")]
	public class FilteringManifestParser : JObject {
		readonly JObject parser;
		readonly JList streamKeys;
		internal FilteringManifestParser (JObject parser, JList streamKeys) { this.parser = parser; this.streamKeys = streamKeys; }
		public object? parse (JUri uri, string text)
		{
			var manifest = JavaVM.Call (parser, "parse", uri, text);
			return streamKeys.size () == 0 ? manifest : JavaVM.Call (manifest, "copy", streamKeys);
		}
	}

	/// <summary>A loadable whose data is the text the host hands it, parsed by its parser on load.</summary>
	[JavaClass (C.Package + "upstream/ParsingLoadable")]
	public class ParsingLoadable : JObject {
		public readonly JUri uri;
		readonly string data;
		readonly JObject parser;
		object? result;
		public ParsingLoadable (JUri uri, string data, [JavaType (Hls.Parser)] JObject parser) { this.uri = uri; this.data = data; this.parser = parser; }
		/// <summary>
		/// This stub parses the string passed to its constructor; ExoPlayer's ParsingLoadable is
		/// built from a DataSource, a URI, a data type and a parser, and its load reads the data
		/// through that DataSource.
		/// </summary>
		public void load () { result = JavaVM.Call (parser, "parse", uri, data); }
		public object? getResult () => result;
	}

	/// <summary>Keeps the master and media playlists that its loader callback is given, by URL.</summary>
	[JavaClass (Hls.Playlist + "DefaultHlsPlaylistTracker", C.Package + "upstream/Loader$Callback")]
	public class DefaultHlsPlaylistTracker : JObject {
		const int MaxRetries = 3;
		readonly Dictionary<string, HlsMediaPlaylist> snapshots = new Dictionary<string, HlsMediaPlaylist> ();
		readonly Dictionary<string, DateTime> loadTimes = new Dictionary<string, DateTime> ();
		readonly Dictionary<string, Throwable> errors = new Dictionary<string, Throwable> ();
		HlsMasterPlaylist? masterPlaylist;
		Throwable? masterError;
		string? primaryUrl;
		long initialStartTimeUs = C.TIME_UNSET;

		public DefaultHlsPlaylistTracker () {}

		public void onLoadCompleted (ParsingLoadable loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			var url = loadable.uri.toString ();
			errors.Remove (url);
			if (loadable.getResult () is HlsMasterPlaylist master) {
				masterPlaylist = master;
				masterError = null;
				primaryUrl = master.variants.size () == 0 ? null : ((Variant) master.variants.get (0)!).url;
				return;
			}
			var media = (HlsMediaPlaylist) loadable.getResult ()!;
			if (masterPlaylist == null) {
				masterPlaylist = new HlsMasterPlaylist (url, new JList (), false, new JList (new object? [] { new Variant (url, -1) }));
				primaryUrl = url;
			}
			snapshots.TryGetValue (url, out var old);
			if (media.isNewerThan (old)) {
				snapshots [url] = media;
				loadTimes [url] = DateTime.UtcNow;
			}
			if (initialStartTimeUs == C.TIME_UNSET)
				initialStartTimeUs = media.startTimeUs;
		}

		public void onLoadCanceled (ParsingLoadable loadable, long elapsedRealtimeMs, long loadDurationMs, bool released) {}

		// Loader$Callback's own (erased) methods go on to the typed ones.
		public void onLoadCompleted ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs) =>
			onLoadCompleted ((ParsingLoadable) loadable, elapsedRealtimeMs, loadDurationMs);
		public void onLoadCanceled ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs, bool released) {}
		public LoadErrorAction onLoadError ([JavaType (C.Loadable)] JObject loadable, long elapsedRealtimeMs, long loadDurationMs, IOException error, int errorCount) =>
			onLoadError ((ParsingLoadable) loadable, elapsedRealtimeMs, loadDurationMs, error, errorCount);

		public LoadErrorAction onLoadError (ParsingLoadable loadable, long elapsedRealtimeMs, long loadDurationMs, IOException error, int errorCount)
		{
			if (masterPlaylist == null)
				masterError = error;
			else
				errors [loadable.uri.toString ()] = error;
			// This stub uses a fixed retry count for any error: errorCount 1 and 2 give RETRY, 3
			// or more give DONT_RETRY_FATAL. ExoPlayer's tracker asks its LoadErrorHandlingPolicy
			// for a retry delay and treats an unset delay as fatal.
			return errorCount < MaxRetries ? LoadErrorAction.RETRY : LoadErrorAction.DONT_RETRY_FATAL;
		}

		public HlsMediaPlaylist? getPlaylistSnapshot (JUri url, bool isForPlayback)
		{
			snapshots.TryGetValue (url.toString (), out var snapshot);
			if (snapshot != null && isForPlayback)
				primaryUrl = url.toString ();
			return snapshot;
		}

		public bool isSnapshotValid (JUri url)
		{
			var key = url.toString ();
			if (!snapshots.TryGetValue (key, out var s))
				return false;
			long validityMs = Math.Max (30000, s.durationUs / 1000);
			return s.hasEndTag || s.playlistType != 0 || loadTimes [key].AddMilliseconds (validityMs) > DateTime.UtcNow;
		}

		public bool isLive () => primaryUrl != null && snapshots.TryGetValue (primaryUrl, out var s) && !s.hasEndTag;
		public long getInitialStartTimeUs () => initialStartTimeUs;
		public HlsMasterPlaylist? getMasterPlaylist () => masterPlaylist;
		/// <summary>
		/// In this stub this only forgets the stored error for the URL; ExoPlayer's tracker starts
		/// a new load of that playlist here.
		/// </summary>
		public void refreshPlaylist (JUri url) { errors.Remove (url.toString ()); }

		public void maybeThrowPlaylistRefreshError (JUri url)
		{
			if (errors.TryGetValue (url.toString (), out var e))
				throw JavaVM.Throw (e);
		}

		public void maybeThrowPrimaryPlaylistRefreshError ()
		{
			if (masterError != null)
				throw JavaVM.Throw (masterError);
			if (primaryUrl != null && errors.TryGetValue (primaryUrl, out var e))
				throw JavaVM.Throw (e);
		}

		public void stop ()
		{
			snapshots.Clear ();
			loadTimes.Clear ();
			errors.Clear ();
			masterPlaylist = null;
			masterError = null;
			primaryUrl = null;
			initialStartTimeUs = C.TIME_UNSET;
		}
	}

	[JavaClass (C.Package + "source/hls/HlsTrackMetadataEntry", C.Package + "metadata/Metadata$Entry", "android/os/Parcelable")]
	public class HlsTrackMetadataEntry : JObject {
		[JavaType ("Landroid/os/Parcelable$Creator;")]
		public static readonly ParcelableCreator CREATOR = new ParcelableCreator (p =>
			new HlsTrackMetadataEntry (p.Read<string?> (), p.Read<string?> (), new JList (Enumerable.Range (0, p.Read<int> ()).Select (i => VariantInfo.CREATOR.createFromParcel (p)))));
		public string? groupId;
		public string? name;
		public JList variantInfos;

		public HlsTrackMetadataEntry (string? groupId, string? name, JList variantInfos) { this.groupId = groupId; this.name = name; this.variantInfos = variantInfos; }
		public override bool equals (object? o) => o is HlsTrackMetadataEntry e && e.groupId == groupId && e.name == name && e.variantInfos.equals (variantInfos);
		public override int hashCode () => HashCode.Combine (groupId, name, variantInfos.hashCode ());
		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.Write (groupId);
			dest.Write (name);
			dest.Write (variantInfos.size ());
			foreach (VariantInfo v in variantInfos.Items)
				v.writeToParcel (dest, flags);
		}
	}

	[JavaClass (C.Package + "source/hls/HlsTrackMetadataEntry$VariantInfo", "android/os/Parcelable")]
	public class VariantInfo : JObject {
		[JavaType ("Landroid/os/Parcelable$Creator;")]
		public static readonly ParcelableCreator CREATOR = new ParcelableCreator (p =>
			new VariantInfo (p.Read<long> (), p.Read<string?> (), p.Read<string?> (), p.Read<string?> (), p.Read<string?> ()));
		public long bitrate;
		public string? videoGroupId, audioGroupId, subtitleGroupId, captionGroupId;

		public VariantInfo (long bitrate, string? videoGroupId, string? audioGroupId, string? subtitleGroupId, string? captionGroupId)
		{
			this.bitrate = bitrate;
			this.videoGroupId = videoGroupId;
			this.audioGroupId = audioGroupId;
			this.subtitleGroupId = subtitleGroupId;
			this.captionGroupId = captionGroupId;
		}

		public override bool equals (object? o) => o is VariantInfo v && v.bitrate == bitrate && v.videoGroupId == videoGroupId && v.audioGroupId == audioGroupId
			&& v.subtitleGroupId == subtitleGroupId && v.captionGroupId == captionGroupId;
		public override int hashCode () => HashCode.Combine (bitrate, videoGroupId, audioGroupId, subtitleGroupId, captionGroupId);
		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.Write (bitrate);
			dest.Write (videoGroupId);
			dest.Write (audioGroupId);
			dest.Write (subtitleGroupId);
			dest.Write (captionGroupId);
		}
	}

	[JavaClass (C.Package + "source/hls/SampleQueueMappingException")]
	public class SampleQueueMappingException : IOException {
		public SampleQueueMappingException (string mimeType) : base ("Unable to bind a sample queue to TrackGroup with mime type " + mimeType + ".") {}
	}

	/// <summary>One timestamp adjuster per discontinuity sequence number, until reset.</summary>
	[JavaClass (C.Package + "source/hls/TimestampAdjusterProvider")]
	public class TimestampAdjusterProvider : JObject {
		const long DoNotOffset = long.MaxValue;
		readonly Dictionary<int, TimestampAdjuster> adjusters = new Dictionary<int, TimestampAdjuster> ();
		public TimestampAdjusterProvider () {}
		public TimestampAdjuster getAdjuster (int discontinuitySequence)
		{
			if (!adjusters.TryGetValue (discontinuitySequence, out var adjuster))
				adjusters [discontinuitySequence] = adjuster = new TimestampAdjuster (DoNotOffset);
			return adjuster;
		}
		public void reset () { adjusters.Clear (); }
	}

	/// <summary>Recognises WebVTT input (after an optional UTF-8 byte order mark) and reads it to its end.</summary>
	[JavaClass (C.Package + "source/hls/WebvttExtractor")]
	public class WebvttExtractor : JObject {
		const string Input = "L" + C.Package + "extractor/ExtractorInput;";
		static readonly byte [] Header = Encoding.ASCII.GetBytes ("WEBVTT");
		static readonly byte [] ByteOrderMark = { 0xEF, 0xBB, 0xBF };
		readonly string? language;
		readonly TimestampAdjuster timestampAdjuster;
		readonly List<byte> sampleData = new List<byte> ();

		public WebvttExtractor (string? language, TimestampAdjuster timestampAdjuster) { this.language = language; this.timestampAdjuster = timestampAdjuster; }

		bool PeekStartsWith (JObject input, byte [] expected)
		{
			var buffer = new byte [expected.Length];
			return (int) JavaVM.Call (input, "peek", buffer, 0, buffer.Length)! == buffer.Length && buffer.SequenceEqual (expected);
		}

		public bool sniff ([JavaType (Input)] JObject input)
		{
			if (PeekStartsWith (input, Header))
				return true;
			JavaVM.Call (input, "resetPeekPosition");
			return PeekStartsWith (input, ByteOrderMark) && PeekStartsWith (input, Header);
		}

		public int read ([JavaType (Input)] JObject input, PositionHolder seekPosition)
		{
			var buffer = new byte [1024];
			int n;
			// This stub only collects the bytes and never reads language or timestampAdjuster; at
			// end of input ExoPlayer's WebvttExtractor parses the header's timestamp mapping,
			// adjusts the first cue time with the adjuster and writes one sample to its track
			// output.
			while ((n = (int) JavaVM.Call (input, "read", buffer, 0, buffer.Length)!) != C.RESULT_END_OF_INPUT)
				sampleData.AddRange (buffer.Take (n));
			return C.RESULT_END_OF_INPUT;
		}

		/// <summary>
		/// In this stub this only clears the collected bytes; ExoPlayer's WebvttExtractor throws
		/// IllegalStateException from seek.
		/// </summary>
		public void seek (long position, long timeUs) { sampleData.Clear (); }
		public void release () {}
	}
}
