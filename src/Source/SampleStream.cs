/*
 * Lets C# drive or implement a Java SampleStream, the source a renderer reads media samples from.
 * A caller checks IsReady, then pulls either a format change or a sample with ReadData into the
 * FormatHolder and DecoderInputBuffer it supplies. SkipData moves ahead to a microsecond position,
 * and MaybeThrowError raises a pending load failure. ReadData and SkipData both return Java ints:
 * ReadData's is a result code saying what was written, and SkipData's is a count of samples
 * skipped.
 */
using System.Text;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SampleStream']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SampleStream", "", "Androidx.Media2.Exoplayer.External.Source.ISampleStreamInvoker")]
	public interface ISampleStream : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mapped to isReady with signature ()Z. True means ReadData has something to hand back,
		/// whether a sample, a format or end of stream. When the stream stays false,
		/// MaybeThrowError is the call that reports why.
		/// </summary>
		bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SampleStream']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler:Androidx.Media2.Exoplayer.External.Source.ISampleStreamInvoker, Media2Exoplayer")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SampleStream']/method[@name='maybeThrowError' and count(parameter)=0]"
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Androidx.Media2.Exoplayer.External.Source.ISampleStreamInvoker, Media2Exoplayer")]
		void MaybeThrowError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SampleStream']/method[@name='readData' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.FormatHolder'] and parameter[2][@type='androidx.media2.exoplayer.external.decoder.DecoderInputBuffer'] and parameter[3][@type='boolean']]"
		[Register ("readData", "(Landroidx/media2/exoplayer/external/FormatHolder;Landroidx/media2/exoplayer/external/decoder/DecoderInputBuffer;Z)I", "GetReadData_Landroidx_media2_exoplayer_external_FormatHolder_Landroidx_media2_exoplayer_external_decoder_DecoderInputBuffer_ZHandler:Androidx.Media2.Exoplayer.External.Source.ISampleStreamInvoker, Media2Exoplayer")]
		int ReadData (global::Androidx.Media2.Exoplayer.External.FormatHolder formatHolder, global::Androidx.Media2.Exoplayer.External.Decoder.DecoderInputBuffer buffer, bool formatRequired);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SampleStream']/method[@name='skipData' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skipData", "(J)I", "GetSkipData_JHandler:Androidx.Media2.Exoplayer.External.Source.ISampleStreamInvoker, Media2Exoplayer")]
		int SkipData (long positionUs);

	}
}
