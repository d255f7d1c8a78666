/*
 * Wraps a Java extractor built from a language string and a TimestampAdjuster, and exposes its
 * sniff, read, seek and release calls. Nothing is stored in managed fields. Each method packs its
 * arguments into a stack-allocated JNI argument array and calls the Java method by name and
 * descriptor. Sniff and Read both take an IExtractorInput, Read also takes a PositionHolder, Seek
 * takes two longs and Release takes none.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Interop;

namespace Androidx.Media2.Exoplayer.External.Source.Hls
{
	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']"
	[Register ("androidx/media2/exoplayer/external/source/hls/WebvttExtractor", DoNotGenerateAcw=true)]
	public sealed class WebvttExtractor : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/WebvttExtractor", typeof (WebvttExtractor));
		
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
		/// Wraps an existing Java extractor without running its constructor.
		/// </summary>
		internal WebvttExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']/method[@name='read' and count(parameter)=2 and parameter[1][@type='androidx.media2.exoplayer.external.extractor.ExtractorInput'] and parameter[2][@type='androidx.media2.exoplayer.external.extractor.PositionHolder']]"
		[Register ("read", "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;Landroidx/media2/exoplayer/external/extractor/PositionHolder;)I", "")]
		public unsafe int Read (global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput input, global::Androidx.Media2.Exoplayer.External.Extractor.PositionHolder seekPosition)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Each argument is cast to Java.Lang.Object to get its handle, so the input and the
			// position holder must be Java-backed objects. An IExtractorInput that is not a
			// Java.Lang.Object makes the cast throw InvalidCastException, while null is passed to
			// Java as a null reference.
			__args [0] = new JniArgumentValue (((object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			__args [1] = new JniArgumentValue (((object) seekPosition) == null ? IntPtr.Zero : ((global::Java.Lang.Object) seekPosition).Handle);
			// The int result is returned exactly as Java produced it, with no mapping to a managed
			// enum here.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("read.(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;Landroidx/media2/exoplayer/external/extractor/PositionHolder;)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// Sends no arguments. Any resources released belong to the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("seek", "(JJ)V", "")]
		public unsafe void Seek (long position, long timeUs)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The "(JJ)" descriptor means two longs in order, position first and timeUs second.
			// Swapping them still runs, so Seek(0, 5000000) must be written with the byte position
			// first and the time second.
			__args [0] = new JniArgumentValue (position);
			__args [1] = new JniArgumentValue (timeUs);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("seek.(JJ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']/method[@name='sniff' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.extractor.ExtractorInput']]"
		[Register ("sniff", "(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;)Z", "")]
		public unsafe bool Sniff (global::Androidx.Media2.Exoplayer.External.Extractor.IExtractorInput input)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Uses the same cast rule as Read for input. The "Z" result comes back as a C# bool.
			__args [0] = new JniArgumentValue (((object) input) == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("sniff.(Landroidx/media2/exoplayer/external/extractor/ExtractorInput;)Z", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls']/class[@name='WebvttExtractor']/constructor[@name='WebvttExtractor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='androidx.media2.exoplayer.external.util.TimestampAdjuster']]"
		[Register (".ctor", "(Ljava/lang/String;Landroidx/media2/exoplayer/external/util/TimestampAdjuster;)V", "")]
		public unsafe WebvttExtractor (string language, global::Androidx.Media2.Exoplayer.External.Util.TimestampAdjuster timestampAdjuster) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;
		
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_language);
				// A null timestampAdjuster becomes a null Java reference. Only the language string
				// needs a local reference deleted in finally, because the adjuster's handle
				// belongs to its own peer.
				__args [1] = new JniArgumentValue (((object) timestampAdjuster) == null ? IntPtr.Zero : ((global::Java.Lang.Object) timestampAdjuster).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroidx/media2/exoplayer/external/util/TimestampAdjuster;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroidx/media2/exoplayer/external/util/TimestampAdjuster;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

	}
}
