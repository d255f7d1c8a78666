using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Metadata
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataDecoder']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoder", "", "Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderInvoker")]
	public interface IMetadataDecoder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataDecoder']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.metadata.MetadataInputBuffer']]"
		[Register ("decode", "(Landroidx/media2/exoplayer/external/metadata/MetadataInputBuffer;)Landroidx/media2/exoplayer/external/metadata/Metadata;", "GetDecode_Landroidx_media2_exoplayer_external_metadata_MetadataInputBuffer_Handler:Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Metadata.Metadata Decode (global::Androidx.Media2.Exoplayer.External.Metadata.MetadataInputBuffer inputBuffer);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataDecoderFactory']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataDecoderFactory", "", "Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactoryInvoker")]
	public interface IMetadataDecoderFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataDecoderFactory']/method[@name='createDecoder' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.Format']]"
		[Register ("createDecoder", "(Landroidx/media2/exoplayer/external/Format;)Landroidx/media2/exoplayer/external/metadata/MetadataDecoder;", "GetCreateDecoder_Landroidx_media2_exoplayer_external_Format_Handler:Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactoryInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoder CreateDecoder (global::Androidx.Media2.Exoplayer.External.Format format);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataDecoderFactory']/method[@name='supportsFormat' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.Format']]"
		[Register ("supportsFormat", "(Landroidx/media2/exoplayer/external/Format;)Z", "GetSupportsFormat_Landroidx_media2_exoplayer_external_Format_Handler:Androidx.Media2.Exoplayer.External.Metadata.IMetadataDecoderFactoryInvoker, Media2Exoplayer")]
		bool SupportsFormat (global::Androidx.Media2.Exoplayer.External.Format format);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataOutput']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/metadata/MetadataOutput", "", "Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutputInvoker")]
	public interface IMetadataOutput : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.metadata']/interface[@name='MetadataOutput']/method[@name='onMetadata' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.metadata.Metadata']]"
		[Register ("onMetadata", "(Landroidx/media2/exoplayer/external/metadata/Metadata;)V", "GetOnMetadata_Landroidx_media2_exoplayer_external_metadata_Metadata_Handler:Androidx.Media2.Exoplayer.External.Metadata.IMetadataOutputInvoker, Media2Exoplayer")]
		void OnMetadata (global::Androidx.Media2.Exoplayer.External.Metadata.Metadata metadata);

	}
}
