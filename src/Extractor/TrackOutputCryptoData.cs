/*
 * Gives the nested Java CryptoData class a sealed managed peer with no members of its own. It
 * serves as the type of the optional encryption argument of sampleMetadata.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Extractor
{
	// Metadata.Name = "androidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData", DoNotGenerateAcw=true)]
	public sealed partial class TrackOutputCryptoData : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the nested class path, "$" included. The class and managed type it resolves
		/// back class_ref, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/extractor/TrackOutput$CryptoData", typeof (TrackOutputCryptoData));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands a CryptoData reference to the native sampleMetadata callback.
		/// </summary>
		internal TrackOutputCryptoData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
