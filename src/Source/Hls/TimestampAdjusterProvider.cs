/*
 * Wraps a Java object that hands out TimestampAdjuster instances for an int discontinuity sequence
 * and can be reset. No state is held in managed fields, so each call goes straight to the Java
 * instance. The TimestampAdjuster that GetAdjuster returns is the type the WebvttExtractor
 * constructor accepts.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Androidx.Media2.Exoplayer.External.Source.Hls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='TimestampAdjusterProvider']"
	[Register ("androidx/media2/exoplayer/external/source/hls/TimestampAdjusterProvider", DoNotGenerateAcw=true)]
	public sealed class TimestampAdjusterProvider : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/TimestampAdjusterProvider", typeof (TimestampAdjusterProvider));
		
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
		/// Wraps an existing Java provider without running its constructor.
		/// </summary>
		internal TimestampAdjusterProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='TimestampAdjusterProvider']/method[@name='getAdjuster' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAdjuster", "(I)Landroidx/media2/exoplayer/external/util/TimestampAdjuster;", "")]
		public unsafe global::Androidx.Media2.Exoplayer.External.Util.TimestampAdjuster GetAdjuster (int discontinuitySequence)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (discontinuitySequence);
			// The sequence number is sent as the single "I" argument. The returned local reference
			// is wrapped as a managed TimestampAdjuster, and TransferLocalRef hands the reference
			// to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Util.TimestampAdjuster> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAdjuster.(I)Landroidx/media2/exoplayer/external/util/TimestampAdjuster;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='TimestampAdjusterProvider']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// Takes no arguments, so null is passed as the argument array. Whatever reset clears
			// is held by the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("reset.()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='TimestampAdjusterProvider']/constructor[@name='TimestampAdjusterProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimestampAdjusterProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
		
			// The "()V" descriptor with null arguments creates the Java object through the same
			// allocate, bind and construct sequence as the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
