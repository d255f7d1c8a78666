/*
 * Declares `ITrackBitrateEstimator`, the managed view of the Java `TrackBitrateEstimator`
 * interface, and an abstract class that exposes the interface's `DEFAULT` static field. The
 * interface's `Register` attribute names `ITrackBitrateEstimatorInvoker` for two jobs: wrapping
 * Java objects that implement the interface, and routing Java calls into managed implementations.
 * `TrackBitrateEstimatorConsts` remains only as an obsolete alias.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Android.Content;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Trackselection {

	[Android.Runtime.Register("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", DoNotGenerateAcw=true)]
	public abstract class TrackBitrateEstimator : global::Java.Lang.Object {

		/// <summary>
		/// Binds static field access to the Java interface type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", typeof (TrackBitrateEstimator));

		/// <summary>
		/// Being internal, this constructor stops code outside the assembly from subclassing, so
		/// the class serves only as a holder for `Default`.
		/// </summary>
		internal TrackBitrateEstimator ()
		{
		}

		[Android.Runtime.Register ("DEFAULT")]
		public static global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator Default {
			// Reads the Java static field on every access, looked up by name and type descriptor.
			// The reference is handed over with `TransferLocalRef`, and the object is wrapped
			// through the interface type, which yields an invoker.
			get {
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator> (_members.StaticFields.GetObjectValue ("DEFAULT.Landroidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'TrackBitrateEstimator' type. This type will be removed in a future release.", true)]
	public abstract class TrackBitrateEstimatorConsts : Androidx.Media2.Exoplayer.External.Trackselection.TrackBitrateEstimator {

		/// <summary>
		/// The private constructor, together with `Obsolete` set to error, makes any use of this
		/// type fail to compile.
		/// </summary>
		private TrackBitrateEstimatorConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.trackselection']/interface[@name='TrackBitrateEstimator']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", "", "Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimatorInvoker")]
	public interface ITrackBitrateEstimator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.trackselection']/interface[@name='TrackBitrateEstimator']/method[@name='getBitrates' and count(parameter)=4 and parameter[1][@type='androidx.media2.exoplayer.external.Format[]'] and parameter[2][@type='java.util.List&lt;? extends androidx.media2.exoplayer.external.source.chunk.MediaChunk&gt;'] and parameter[3][@type='androidx.media2.exoplayer.external.source.chunk.MediaChunkIterator[]'] and parameter[4][@type='int[]']]"
		[Register ("getBitrates", "([Landroidx/media2/exoplayer/external/Format;Ljava/util/List;[Landroidx/media2/exoplayer/external/source/chunk/MediaChunkIterator;[I)[I", "GetGetBitrates_arrayLandroidx_media2_exoplayer_external_Format_Ljava_util_List_arrayLandroidx_media2_exoplayer_external_source_chunk_MediaChunkIterator_arrayIHandler:Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimatorInvoker, Media2Exoplayer")]
		int[] GetBitrates (global::Androidx.Media2.Exoplayer.External.Format[] formats, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Chunk.MediaChunk> queue, global::Androidx.Media2.Exoplayer.External.Source.Chunk.IMediaChunkIterator[] iterators, int[] bitrates);

	}
}
