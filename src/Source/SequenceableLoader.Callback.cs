using System;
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
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SequenceableLoader.Callback']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/SequenceableLoader$Callback", "", "Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends androidx.media2.exoplayer.external.source.SequenceableLoader"})]
	public interface ISequenceableLoaderCallback : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='SequenceableLoader.Callback']/method[@name='onContinueLoadingRequested' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onContinueLoadingRequested", "(Landroidx/media2/exoplayer/external/source/SequenceableLoader;)V", "GetOnContinueLoadingRequested_Landroidx_media2_exoplayer_external_source_SequenceableLoader_Handler:Androidx.Media2.Exoplayer.External.Source.ISequenceableLoaderCallbackInvoker, Media2Exoplayer")]
		void OnContinueLoadingRequested (global::Java.Lang.Object source);

	}
}
