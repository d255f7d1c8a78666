using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Trackselection {

	/// <summary>
	/// Maps this type onto the Java class of the same name; no Java-side wrapper class is generated
	/// for it.
	/// </summary>
	[Android.Runtime.Register("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", DoNotGenerateAcw=true)]
	public abstract class TrackBitrateEstimator : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", typeof (TrackBitrateEstimator));

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from or
		/// constructing the type.
		/// </summary>
		internal TrackBitrateEstimator ()
		{
		}

		[Android.Runtime.Register ("DEFAULT")]
		public static global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator Default {
			get {
				// Reads the static field on every access. TransferLocalRef hands the returned
				// local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Trackselection.ITrackBitrateEstimator> (_members.StaticFields.GetObjectValue ("DEFAULT.Landroidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/trackselection/TrackBitrateEstimator", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'TrackBitrateEstimator' type. This type will be removed in a future release.", true)]
	public abstract class TrackBitrateEstimatorConsts : Androidx.Media2.Exoplayer.External.Trackselection.TrackBitrateEstimator {

		/// <summary>
		/// With only a private constructor, this obsolete type can be neither constructed nor
		/// derived from.
		/// </summary>
		private TrackBitrateEstimatorConsts ()
		{
		}
	}
}
