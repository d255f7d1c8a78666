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
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='TrackOutput']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/extractor/TrackOutput", "", "Androidx.Media2.Exoplayer.External.Extractor.ITrackOutputInvoker")]
	public interface ITrackOutput : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='TrackOutput']/method[@name='format' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.Format']]"
		[Register ("format", "(Landroidx/media2/exoplayer/external/Format;)V", "GetFormat_Landroidx_media2_exoplayer_external_Format_Handler:Androidx.Media2.Exoplayer.External.Extractor.ITrackOutputInvoker, Media2Exoplayer")]
		void Format (global::Androidx.Media2.Exoplayer.External.Format format);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='TrackOutput']/method[@name='sampleData' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.extractor.ExtractorInput'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("sampleData", "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;IZ)I", "GetSampleData_Landroidx_media2_exoplayer_external_extractor_ExtractorInput_IZHandler:Androidx.Media2.Exoplayer.External.Extractor.ITrackOutputInvoker, Media2Exoplayer")]
		int SampleData (global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput input, int length, bool allowEndOfInput);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='TrackOutput']/method[@name='sampleData' and count(parameter)=2 and parameter[1][@type='androidx.media2.exoplayer.external.util.ParsableByteArray'] and parameter[2][@type='int']]"
		[Register ("sampleData", "(Landroidx/media2/exoplayer/external/util/ParsableByteArray;I)V", "GetSampleData_Landroidx_media2_exoplayer_external_util_ParsableByteArray_IHandler:Androidx.Media2.Exoplayer.External.Extractor.ITrackOutputInvoker, Media2Exoplayer")]
		void SampleData (global::Androidx.Media2.Exoplayer.External.Util.ParsableByteArray data, int length);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.extractor']/interface[@name='TrackOutput']/method[@name='sampleMetadata' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='androidx.media2.exoplayer.external.extractor.TrackOutput.CryptoData']]"
		[Register ("sampleMetadata", "(JIIILandroidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData;)V", "GetSampleMetadata_JIIILandroidx_media2_exoplayer_external_extractor_TrackOutput_CryptoData_Handler:Androidx.Media2.Exoplayer.External.Extractor.ITrackOutputInvoker, Media2Exoplayer")]
		void SampleMetadata (long timeUs, int flags, int size, int offset, global::Androidx.Media2.Exoplayer.External.Extractor.TrackOutputCryptoData encryptionData);

	}
}
