// Stand-in for the bound Java library (androidx.media2.exoplayer.external): the value classes that
// the binding passes and returns, the default metadata decoder factory and the default bitrate
// estimator, as Java-side classes of the stand-in VM.
using System;
using System.Linq;
using System.Text;

namespace StandIn.Exoplayer
{
	public static class C {
		public const long TIME_UNSET = long.MinValue + 1;
		public const long TIME_END_OF_SOURCE = long.MinValue;
		public const int LENGTH_UNSET = -1;
		public const int RESULT_END_OF_INPUT = -1;
		public const int BUFFER_FLAG_KEY_FRAME = 1;
		public const int BUFFER_FLAG_END_OF_STREAM = 4;
		public const int BUFFER_FLAG_DECODE_ONLY = int.MinValue;
		internal const string Package = "androidx/media2/exoplayer/external/";
		internal const string Loadable = "L" + Package + "upstream/Loader$Loadable;";
	}

	[JavaClass (C.Package + "Format")]
	public class Format : JObject {
		public readonly string? id;
		public readonly string? sampleMimeType;
		public readonly int bitrate;
		public Format (string? id, string? sampleMimeType, int bitrate) { this.id = id; this.sampleMimeType = sampleMimeType; this.bitrate = bitrate; }
		/// <summary>
		/// Equality here compares only id, sample MIME type and bitrate. The library's Format
		/// compares all of its fields, so two formats that differ only in other fields count as
		/// equal in this stub.
		/// </summary>
		public override bool equals (object? o) => o is Format f && f.id == id && f.sampleMimeType == sampleMimeType && f.bitrate == bitrate;
		public override int hashCode () => HashCode.Combine (id, sampleMimeType, bitrate);
	}

	[JavaClass (C.Package + "FormatHolder")]
	public class FormatHolder : JObject {
		public Format? format;
		public FormatHolder () {}
	}

	[JavaClass (C.Package + "SeekParameters")]
	public class SeekParameters : JObject {
		public readonly long toleranceBeforeUs, toleranceAfterUs;
		public SeekParameters (long toleranceBeforeUs, long toleranceAfterUs) { this.toleranceBeforeUs = toleranceBeforeUs; this.toleranceAfterUs = toleranceAfterUs; }
	}

	[JavaClass (C.Package + "decoder/DecoderInputBuffer")]
	public class DecoderInputBuffer : JObject {
		public byte []? data;
		public long timeUs;
		public int flags;
		public readonly int bufferReplacementMode;
		public DecoderInputBuffer (int bufferReplacementMode) { this.bufferReplacementMode = bufferReplacementMode; }
		public bool isEndOfStream () => (flags & C.BUFFER_FLAG_END_OF_STREAM) != 0;
	}

	[JavaClass (C.Package + "metadata/MetadataInputBuffer")]
	public class MetadataInputBuffer : DecoderInputBuffer {
		/// <summary>
		/// Here the constructor takes the sample bytes. The library's MetadataInputBuffer
		/// constructor takes no arguments, and its data is filled in after construction.
		/// </summary>
		public MetadataInputBuffer (byte [] data) : base (0) { this.data = data; }
	}

	[JavaClass (C.Package + "util/ParsableByteArray")]
	public class ParsableByteArray : JObject {
		public readonly byte [] data;
		public int position;
		public ParsableByteArray (byte [] data) { this.data = data; }
		public int bytesLeft () => data.Length - position;
	}

	/// <summary>Extractor input over bytes in memory, with a peek position ahead of the read position.</summary>
	[JavaClass (C.Package + "extractor/DefaultExtractorInput", C.Package + "extractor/ExtractorInput")]
	public class DefaultExtractorInput : JObject {
		readonly byte [] input;
		long position, peekPosition;
		public DefaultExtractorInput (byte [] input) { this.input = input; }
		public int read (byte [] target, int offset, int length)
		{
			int n = (int) Math.Min (length, input.Length - position);
			if (n <= 0 && length > 0)
				return C.RESULT_END_OF_INPUT;
			Array.Copy (input, position, target, offset, n);
			position += n;
			peekPosition = position;
			return n;
		}
		public int peek (byte [] target, int offset, int length)
		{
			int n = (int) Math.Min (length, input.Length - peekPosition);
			if (n <= 0 && length > 0)
				return C.RESULT_END_OF_INPUT;
			Array.Copy (input, peekPosition, target, offset, n);
			peekPosition += n;
			return n;
		}
		public void resetPeekPosition () { peekPosition = position; }
		public long getPosition () => position;
	}

	[JavaClass (C.Package + "extractor/PositionHolder")]
	public class PositionHolder : JObject {
		public long position;
		public PositionHolder () {}
	}

	[JavaClass (C.Package + "extractor/SeekMap$SeekPoints")]
	public class SeekPoints : JObject {
		public readonly long timeUs, position;
		public SeekPoints (long timeUs, long position) { this.timeUs = timeUs; this.position = position; }
	}

	[JavaClass (C.Package + "mediacodec/MediaCodecInfo")]
	public class MediaCodecInfo : JObject {
		public readonly string name;
		public MediaCodecInfo (string name) { this.name = name; }
	}

	[JavaClass (C.Package + "metadata/Metadata")]
	public class Metadata : JObject {
		readonly object? [] entries;
		public Metadata ([JavaType ("[L" + C.Package + "metadata/Metadata$Entry;")] object? [] entries) { this.entries = entries; }
		public int length () => entries.Length;
		[return: JavaType ("L" + C.Package + "metadata/Metadata$Entry;")]
		public object? get (int index) => entries [index];
	}

	[JavaClass (C.Package + "metadata/MetadataDecoderFactory")]
	public interface MetadataDecoderFactory {
		public static readonly MetadataDecoderFactory DEFAULT = new DefaultMetadataDecoderFactory ();
		bool supportsFormat (Format format);
		[return: JavaType ("L" + C.Package + "metadata/MetadataDecoder;")]
		JObject createDecoder (Format format);
	}

	/// <summary>The default factory: it knows the ICY stream metadata format by its sample MIME type.</summary>
	[JavaClass (C.Package + "metadata/MetadataDecoderFactory$1", C.Package + "metadata/MetadataDecoderFactory")]
	public class DefaultMetadataDecoderFactory : JObject, MetadataDecoderFactory {
		/// <summary>
		/// Only the ICY MIME type is supported here. The library's default factory also accepts
		/// ID3, event message and SCTE-35 formats; in this stub those give false, and createDecoder
		/// throws for them.
		/// </summary>
		public bool supportsFormat (Format format) => format.sampleMimeType == IcyDecoder.MimeType;
		[return: JavaType ("L" + C.Package + "metadata/MetadataDecoder;")]
		public JObject createDecoder (Format format) =>
			supportsFormat (format) ? new IcyDecoder () : throw JavaVM.Throw (new RuntimeException ("java.lang.IllegalArgumentException: Attempted to create decoder for unsupported format"));
	}

	/// <summary>Decodes ICY metadata text (StreamTitle='…';StreamUrl='…';) into an IcyInfo entry.</summary>
	[JavaClass (C.Package + "metadata/icy/IcyDecoder", C.Package + "metadata/MetadataDecoder")]
	public class IcyDecoder : JObject {
		internal const string MimeType = "application/x-icy";
		public Metadata decode (MetadataInputBuffer inputBuffer)
		{
			var text = Encoding.UTF8.GetString (inputBuffer.data!);
			string? Value (string key)
			{
				int start = text.IndexOf (key + "='", StringComparison.Ordinal);
				if (start < 0)
					return null;
				start += key.Length + 2;
				int end = text.IndexOf ("';", start, StringComparison.Ordinal);
				return text.Substring (start, (end < 0 ? text.Length : end) - start);
			}
			return new Metadata (new object? [] { new IcyInfo (Value ("StreamTitle"), Value ("StreamUrl")) });
		}
	}

	[JavaClass (C.Package + "metadata/icy/IcyInfo", C.Package + "metadata/Metadata$Entry")]
	public class IcyInfo : JObject {
		public readonly string? title, url;
		public IcyInfo (string? title, string? url) { this.title = title; this.url = url; }
	}

	[JavaClass (C.Package + "trackselection/TrackBitrateEstimator")]
	public interface TrackBitrateEstimator {
		public static readonly TrackBitrateEstimator DEFAULT = new DefaultTrackBitrateEstimator ();
		int [] getBitrates ([JavaType ("[L" + C.Package + "Format;")] object? [] formats, JList queue, [JavaType ("[L" + C.Package + "source/chunk/MediaChunkIterator;")] object? [] iterators, int [] bitrates);
	}

	/// <summary>The default estimator: each format's own bitrate.</summary>
	[JavaClass (C.Package + "trackselection/TrackBitrateEstimator$1", C.Package + "trackselection/TrackBitrateEstimator")]
	public class DefaultTrackBitrateEstimator : JObject, TrackBitrateEstimator {
		public int [] getBitrates ([JavaType ("[L" + C.Package + "Format;")] object? [] formats, JList queue, [JavaType ("[L" + C.Package + "source/chunk/MediaChunkIterator;")] object? [] iterators, int [] bitrates)
		{
			for (int i = 0; i < formats.Length; i++)
				bitrates [i] = ((Format) formats [i]!).bitrate;
			return bitrates;
		}
	}

	[JavaClass (C.Package + "upstream/Allocation")]
	public class Allocation : JObject {
		public readonly byte [] data;
		public readonly int offset;
		public Allocation (byte [] data, int offset) { this.data = data; this.offset = offset; }
	}

	[JavaClass (C.Package + "upstream/DataSpec")]
	public class DataSpec : JObject {
		public readonly JUri uri;
		public DataSpec (JUri uri) { this.uri = uri; }
	}

	[JavaClass (C.Package + "text/Cue")]
	public class Cue : JObject {
		public readonly string text;
		public Cue (string text) { this.text = text; }
	}

	[JavaClass (C.Package + "offline/StreamKey")]
	public class StreamKey : JObject {
		public readonly int periodIndex, groupIndex, trackIndex;
		public StreamKey (int periodIndex, int groupIndex, int trackIndex) { this.periodIndex = periodIndex; this.groupIndex = groupIndex; this.trackIndex = trackIndex; }
		public override bool equals (object? o) => o is StreamKey k && k.periodIndex == periodIndex && k.groupIndex == groupIndex && k.trackIndex == trackIndex;
		public override int hashCode () => HashCode.Combine (periodIndex, groupIndex, trackIndex);
	}

	[JavaClass (C.Package + "util/TimestampAdjuster")]
	public class TimestampAdjuster : JObject {
		public readonly long firstSampleTimestampUs;
		public TimestampAdjuster (long firstSampleTimestampUs) { this.firstSampleTimestampUs = firstSampleTimestampUs; }
	}
}
