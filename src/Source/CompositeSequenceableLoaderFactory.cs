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
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='CompositeSequenceableLoaderFactory']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/CompositeSequenceableLoaderFactory", "", "Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactoryInvoker")]
	public interface ICompositeSequenceableLoaderFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='CompositeSequenceableLoaderFactory']/method[@name='createCompositeSequenceableLoader' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.SequenceableLoader[]']]"
		[Register ("createCompositeSequenceableLoader", "([Landroidx/media2/exoplayer/external/source/SequenceableLoader;)Landroidx/media2/exoplayer/external/source/SequenceableLoader;", "GetCreateCompositeSequenceableLoader_arrayLandroidx_media2_exoplayer_external_source_SequenceableLoader_Handler:Androidx.Media2.Exoplayer.External.Source.ICompositeSequenceableLoaderFactoryInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader CreateCompositeSequenceableLoader (params global::Androidx.Media2.Exoplayer.External.Source.ISequenceableLoader[] loaders);

	}
}
