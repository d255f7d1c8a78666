/*
 * Wraps a Java IOException subclass whose only public constructor takes a MIME type string.
 * Because it derives from Java.IO.IOException, managed code can throw and catch it like any other
 * Java exception peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;

namespace Androidx.Media2.Exoplayer.External.Source.Hls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='SampleQueueMappingException']"
	[Register ("androidx/media2/exoplayer/external/source/hls/SampleQueueMappingException", DoNotGenerateAcw=true)]
	public sealed class SampleQueueMappingException : global::Java.IO.IOException
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/SampleQueueMappingException", typeof (SampleQueueMappingException));
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Lets the runtime wrap a Java instance of this exception that already exists, for example
		/// one raised on the Java side, without constructing a new one.
		/// </summary>
		internal SampleQueueMappingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='SampleQueueMappingException']/constructor[@name='SampleQueueMappingException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SampleQueueMappingException (string mimeType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;
		
			// The MIME type travels as a single Java string argument. Its local reference is freed
			// in finally after the Java constructor runs.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

	}
}
