// The library's example: a sample queue over a managed allocator, and an M3U8 media playlist
// parsed by the default parser factory's parser and kept by a playlist tracker.
using System;
using Android.Runtime;
using Androidx.Media2.Exoplayer.External;
using Androidx.Media2.Exoplayer.External.Decoder;
using Androidx.Media2.Exoplayer.External.Source;
using Androidx.Media2.Exoplayer.External.Source.Hls.Playlist;
using Androidx.Media2.Exoplayer.External.Upstream;
using Androidx.Media2.Exoplayer.External.Util;


// Writes two two-byte samples into a Java sample queue that gets its memory blocks from the
// managed Allocator below, then reads them back until the queue has nothing more to give. It then
// parses an M3U8 string through a ParsingLoadable and passes the finished load to a playlist
// tracker, which prints the segments. Every Java object is made by Host.New, which calls a
// constructor by class path and JNI signature, so each argument list has to match its signature.
// The format is set before any sample, and each sample's bytes are written before the
// SampleMetadata call that describes them.
var queue = new SampleQueue (new Allocator ());
queue.Format (Host.New<Format> ("Format", "(Ljava/lang/String;Ljava/lang/String;I)V", new JValue (JNIEnv.NewString ("1")), new JValue (JNIEnv.NewString ("audio/mp4a-latm")), new JValue (128000)));
// Each pair is a timestamp in microseconds and two ASCII bytes. The 2 given to SampleData and the
// size 2 given to SampleMetadata both match that byte count, so a longer string needs both values
// changed. Metadata is written at offset 0 with no crypto data.
foreach (var (timeUs, text) in new [] { (0L, "ab"), (23000L, "cd") }) {
	queue.SampleData (Host.New<ParsableByteArray> ("util/ParsableByteArray", "([B)V", new JValue (JNIEnv.NewArray (System.Text.Encoding.ASCII.GetBytes (text)))), 2);
	queue.SampleMetadata (timeUs, 1, 2, 0, null);
}
var holder = Host.New<FormatHolder> ("FormatHolder", "()V");
// Every Read below reuses this one holder and this one buffer. After each call, the buffer's Java
// fields are printed through the dereferenced object in read.
var buffer = Host.New<DecoderInputBuffer> ("decoder/DecoderInputBuffer", "(I)V", new JValue (0));
// What the Java side holds behind the buffer, to print it.
var read = (StandIn.Exoplayer.DecoderInputBuffer) StandIn.JavaVM.Deref (buffer.Handle)!;
int result;
// The loop stops when Read returns -3. A result of -5 is printed as a format read, and any other
// result prints the bytes and timestamp the buffer now holds.
while ((result = queue.Read (holder, buffer, false, false, 0)) != -3)
	Console.WriteLine (result == -5 ? "format read" : $"sample \"{System.Text.Encoding.ASCII.GetString (read.data!)}\" read at {read.timeUs} us");
// Two samples were written, so the write index ends at 2. The largest queued timestamp is the
// greater of 0 and 23000, so 23000 us.
Console.WriteLine ($"samples written {queue.WriteIndex}, read {queue.ReadIndex}, largest timestamp {queue.LargestQueuedTimestampUs} us");

// The text declares media sequence 42 and two segments of 9.5 s and 8.0 s, and it carries no
// end-list tag.
const string M3u8 = "#EXTM3U\n#EXT-X-TARGETDURATION:10\n#EXT-X-MEDIA-SEQUENCE:42\n#EXTINF:9.5,\nseg42.ts\n#EXTINF:8.0,\nseg43.ts\n";
var url = Android.Net.Uri.Parse ("http://example.test/live.m3u8");
var loadable = Host.New<ParsingLoadable> ("upstream/ParsingLoadable", "(Landroid/net/Uri;Ljava/lang/String;Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;)V",
	new JValue (url), new JValue (JNIEnv.NewString (M3u8)), new JValue (new DefaultHlsPlaylistParserFactory ().CreatePlaylistParser ()));
// load is looked up on the ParsingLoadable class and called through JNI, so parsing is finished
// here, before the tracker receives the loadable.
JNIEnv.CallVoidMethod (loadable.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("androidx/media2/exoplayer/external/upstream/ParsingLoadable"), "load", "()V"));
// The completed loadable reaches the tracker through its Loader callback with zero elapsed and
// load times, the way a loader reports a finished load.
var tracker = Host.New<DefaultHlsPlaylistTracker> ("source/hls/playlist/DefaultHlsPlaylistTracker", "()V");
((Loader.ICallback) tracker).OnLoadCompleted (loadable, 0, 0);
// The snapshot is requested for the same Uri the loadable carried. The ! assumes the tracker has
// stored a playlist for that Uri.
var playlist = tracker.GetPlaylistSnapshot (url, true)!;
// For the text above, this prints media sequence 42, 2 segments and a duration of 9.5 s + 8.0 s =
// 17500000 us. With no end-list tag, the playlist counts as live.
Console.WriteLine ($"playlist: media sequence {playlist.MediaSequence}, {playlist.Segments.Count} segments, duration {playlist.DurationUs} us, live {tracker.IsLive}");
// Start times are relative to the playlist start: seg42.ts runs from 0 us for 9500000 us, then
// seg43.ts from 9500000 us for 8000000 us.
foreach (HlsMediaPlaylist.Segment segment in playlist.Segments)
	Console.WriteLine ($"  {segment.Url} from {segment.RelativeStartTimeUs} us for {segment.DurationUs} us");

/// <summary>A managed allocator that the Java sample queue asks for memory.</summary>
class Allocator : Java.Lang.Object, IAllocator {
	/// <summary>
	/// Counts blocks handed out and not yet released. TotalBytesAllocated multiplies this count by
	/// 16, so three outstanding blocks report 48 bytes.
	/// </summary>
	int allocated;
	public int IndividualAllocationLength => 16;
	public int TotalBytesAllocated => allocated * IndividualAllocationLength;
	public Allocation Allocate ()
	{
		allocated++;
		// Each block is a fresh 16-byte Java array at offset 0, the same size
		// IndividualAllocationLength reports, so the two sizes have to change together.
		return Host.New<Allocation> ("upstream/Allocation", "([BI)V", new JValue (JNIEnv.NewArray (new byte [16])), new JValue (0));
	}
	public void Release (Allocation allocation) => allocated--;
	/// <summary>
	/// Releasing an array lowers the count by the array's length, so returning two blocks at once
	/// takes 2 off.
	/// </summary>
	public void Release (Allocation [] allocations) => allocated -= allocations.Length;
	/// <summary>
	/// There is no pool of free blocks to shrink, so Trim does nothing.
	/// </summary>
	public void Trim () {}
}

/// <summary>The host's part: Java objects that only Java creates.</summary>
static class Host {
	/// <summary>
	/// Prefixes the library's package path to javaClass, resolves the "&lt;init&gt;" constructor
	/// with sig, and calls it with args; for example, "upstream/Allocation" with "([BI)V" runs
	/// Allocation(byte[], int). The new local reference is handed to the managed wrapper with
	/// TransferLocalRef, so callers do not delete it themselves.
	/// </summary>
	public static T New<T> (string javaClass, string sig, params JValue [] args) where T : class, IJavaObject
	{
		var cls = JNIEnv.FindClass ("androidx/media2/exoplayer/external/" + javaClass);
		return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", sig), args), JniHandleOwnership.TransferLocalRef)!;
	}
}
