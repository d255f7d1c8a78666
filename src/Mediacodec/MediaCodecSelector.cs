/*
 * Exposes the Java MediaCodecSelector to C#, so a renderer can ask which decoders handle a MIME
 * type and which decoder info to use for passthrough output. Calls from Java into a C#
 * implementation go through the handlers named on IMediaCodecSelectorInvoker in the
 * Media2Exoplayer assembly. The Java List returned by the decoder lookup appears here as an IList
 * of MediaCodecInfo, filtered by the secure and tunneling flags passed in.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Mediacodec
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.mediacodec']/interface[@name='MediaCodecSelector']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/mediacodec/MediaCodecSelector", "", "Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelectorInvoker")]
	public interface IMediaCodecSelector : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Bound to getPassthroughDecoderInfo, whose signature returns an object reference rather
		/// than a primitive. A Java object reference can be null, so callers must handle a null
		/// MediaCodecInfo when no passthrough decoder is offered.
		/// </summary>
		global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo PassthroughDecoderInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.mediacodec']/interface[@name='MediaCodecSelector']/method[@name='getPassthroughDecoderInfo' and count(parameter)=0]"
			[Register ("getPassthroughDecoderInfo", "()Landroidx/media2/exoplayer/external/mediacodec/MediaCodecInfo;", "GetGetPassthroughDecoderInfoHandler:Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelectorInvoker, Media2Exoplayer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.mediacodec']/interface[@name='MediaCodecSelector']/method[@name='getDecoderInfos' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("getDecoderInfos", "(Ljava/lang/String;ZZ)Ljava/util/List;", "GetGetDecoderInfos_Ljava_lang_String_ZZHandler:Androidx.Media2.Exoplayer.External.Mediacodec.IMediaCodecSelectorInvoker, Media2Exoplayer")]
		global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Mediacodec.MediaCodecInfo> GetDecoderInfos (string mimeType, bool requiresSecureDecoder, bool requiresTunnelingDecoder);

	}
}
