/*
 * Declares the managed side of the Java SeekMap interface, so C# code can ask an extractor's seek
 * table whether the stream can be seeked, how long it lasts and which seek points fall around a
 * given time. Each member's Register attribute ties it to a Java method name and JNI signature,
 * and names the handler on ISeekMapInvoker that carries calls across the bridge.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Extractor
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='SeekMap']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/extractor/SeekMap", "", "Androidx.Media2.Exoplayer.External.Extractor.ISeekMapInvoker")]
	public interface ISeekMap : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Maps to isSeekable with signature ()Z: no arguments, and a Java boolean that marshals
		/// directly to bool.
		/// </summary>
		bool IsSeekable {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='SeekMap']/method[@name='isSeekable' and count(parameter)=0]"
			[Register ("isSeekable", "()Z", "GetIsSeekableHandler:Androidx.Media2.Exoplayer.External.Extractor.ISeekMapInvoker, Media2Exoplayer")]
			get;
		}

		/// <summary>
		/// Maps to getDurationUs with signature ()J, a 64-bit Java long in microseconds, the same
		/// unit as the timeUs argument of GetSeekPoints, so no value is narrowed.
		/// </summary>
		long DurationUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='SeekMap']/method[@name='getDurationUs' and count(parameter)=0]"
			[Register ("getDurationUs", "()J", "GetGetDurationUsHandler:Androidx.Media2.Exoplayer.External.Extractor.ISeekMapInvoker, Media2Exoplayer")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='SeekMap']/method[@name='getSeekPoints' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getSeekPoints", "(J)Landroidx/media2/exoplayer/external/extractor/SeekMap$SeekPoints;", "GetGetSeekPoints_JHandler:Androidx.Media2.Exoplayer.External.Extractor.ISeekMapInvoker, Media2Exoplayer")]
		SeekMapSeekPoints GetSeekPoints (long timeUs);

	}
}
