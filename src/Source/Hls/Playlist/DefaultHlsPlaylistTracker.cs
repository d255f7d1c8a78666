/*
 * Exposes the Java DefaultHlsPlaylistTracker to managed code and lets it act as a Loader.ICallback
 * for playlist loads. The only constructor takes a JNI handle, so instances come from wrapping a
 * Java object made elsewhere. Each property and method packs its arguments into a stackalloc'd
 * JniArgumentValue array in Java signature order, calls the Java method through the cached
 * _members table and converts the result back. All tracker state, such as the master playlist,
 * snapshots and refresh errors, therefore lives on the Java side. The explicit ICallback members
 * cast the untyped loadable to ParsingLoadable and forward to the typed public overloads.
 */
namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
    using System;
    using Android.Net;
    using Android.Runtime;
    using Java.Interop;
    using Java.IO;

    /// <summary>
    /// Default HLS playlist tracker, acting as a loader callback for playlist loads.
    /// </summary>
    [global::Android.Runtime.Register("androidx/media2/exoplayer/external/source/hls/playlist/DefaultHlsPlaylistTracker", DoNotGenerateAcw=true)]
    public sealed class DefaultHlsPlaylistTracker : global::Java.Lang.Object, Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback {
		/// <summary>
		/// Shared by all instances: it resolves the Java class once and caches each method ID under
		/// the "name.signature" __id strings used in the members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/DefaultHlsPlaylistTracker", typeof (DefaultHlsPlaylistTracker));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this binding's own Java class and managed
		/// type, taken from _members, so every wrapper of this sealed class reports the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so a tracker wrapper is created by the runtime around an
		/// existing Java object; transfer tells it whether to take over javaReference or leave it
		/// to the caller.
		/// </summary>
		internal DefaultHlsPlaylistTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe long InitialStartTimeUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='getInitialStartTimeUs' and count(parameter)=0]"
			[Register ("getInitialStartTimeUs", "()J", "")]
			get {
				const string __id = "getInitialStartTimeUs.()J";
				// The Java long is returned as it is, with no conversion or change of unit on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Register links this managed constant to the Java static field of that name. Because it
		/// is a C# const, its value is copied into calling assemblies at compile time, so those
		/// callers must be rebuilt if it changes.
		/// </summary>
		[Register ("DEFAULT_PLAYLIST_STUCK_TARGET_DURATION_COEFFICIENT")]
		public const double DefaultPlaylistStuckTargetDurationCoefficient = 3.5;

		public unsafe bool IsLive {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='isLive' and count(parameter)=0]"
			[Register ("isLive", "()Z", "")]
			get {
				const string __id = "isLive.()Z";
				// The Java boolean is returned directly; each read makes a fresh JNI call, so the
				// value can change between reads.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist MasterPlaylist {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='getMasterPlaylist' and count(parameter)=0]"
			[Register ("getMasterPlaylist", "()Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;", "")]
			get {
				const string __id = "getMasterPlaylist.()Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The trailing ! only silences the nullable warning and adds no runtime check; if
				// Java returns null, this property still yields null.
				return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='getPlaylistSnapshot' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='boolean']]"
		[Register ("getPlaylistSnapshot", "(Landroid/net/Uri;Z)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist? GetPlaylistSnapshot (Android.Net.Uri? url, bool isForPlayback)
		{
			const string __id = "getPlaylistSnapshot.(Landroid/net/Uri;Z)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;";
			// Slot order must match the signature "(Landroid/net/Uri;Z)". Slot 0 carries the Uri
			// handle, or IntPtr.Zero for a null url, and slot 1 carries the boolean isForPlayback.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			__args [1] = new JniArgumentValue (isForPlayback);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The wrapper takes over the returned local reference, and a Java null becomes a null
			// HlsMediaPlaylist.
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='isSnapshotValid' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isSnapshotValid", "(Landroid/net/Uri;)Z", "")]
		public unsafe bool IsSnapshotValid (Android.Net.Uri? url)
		{
			const string __id = "isSnapshotValid.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// A null url is sent to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='maybeThrowPlaylistRefreshError' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("maybeThrowPlaylistRefreshError", "(Landroid/net/Uri;)V", "")]
		public unsafe void MaybeThrowPlaylistRefreshError (Android.Net.Uri? url)
		{
			const string __id = "maybeThrowPlaylistRefreshError.(Landroid/net/Uri;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			// Nothing is returned; an exception raised by the Java method is not caught here and
			// propagates to the caller.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='maybeThrowPrimaryPlaylistRefreshError' and count(parameter)=0]"
		[Register ("maybeThrowPrimaryPlaylistRefreshError", "()V", "")]
		public unsafe void MaybeThrowPrimaryPlaylistRefreshError ()
		{
			const string __id = "maybeThrowPrimaryPlaylistRefreshError.()V";
			// Takes no url, unlike MaybeThrowPlaylistRefreshError, and otherwise forwards the same
			// way.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The Loader passes an untyped Java.Lang.Object. JavaCast converts it to ParsingLoadable,
		/// and the typed overload then makes the call, so both entry points reach the same Java
		/// onLoadCanceled.
		/// </summary>
		void global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadCanceled (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			OnLoadCanceled (global::Java.Interop.JavaObjectExtensions.JavaCast<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable> (loadable), elapsedRealtimeMs, loadDurationMs, released);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='onLoadCanceled' and count(parameter)=4 and parameter[1][@type='androidx.media2.exoplayer.external.upstream.ParsingLoadable'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("onLoadCanceled", "(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJZ)V", "")]
		public unsafe void OnLoadCanceled (Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable? loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			const string __id = "onLoadCanceled.(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJZ)V";
			// There are four slots for "(Landroidx/.../ParsingLoadable;JJZ)V": one object
			// reference, two J (long) values for elapsedRealtimeMs and loadDurationMs, and one Z
			// (boolean) for released. Swapping any two would deliver values to the wrong Java
			// parameters.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
			__args [1] = new JniArgumentValue (elapsedRealtimeMs);
			__args [2] = new JniArgumentValue (loadDurationMs);
			__args [3] = new JniArgumentValue (released);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		void global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadCompleted (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			// This is the same cast-and-forward as the canceled callback, without the released
			// flag.
			OnLoadCompleted (global::Java.Interop.JavaObjectExtensions.JavaCast<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable> (loadable), elapsedRealtimeMs, loadDurationMs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='onLoadCompleted' and count(parameter)=3 and parameter[1][@type='androidx.media2.exoplayer.external.upstream.ParsingLoadable'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onLoadCompleted", "(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJ)V", "")]
		public unsafe void OnLoadCompleted (Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable? loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			const string __id = "onLoadCompleted.(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJ)V";
			// There are three slots, matching the object and the two J entries of the signature,
			// in the same order as the parameters.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
			__args [1] = new JniArgumentValue (elapsedRealtimeMs);
			__args [2] = new JniArgumentValue (loadDurationMs);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction? global::Androidx.Media2.Exoplayer.External.Upstream.Loader.ICallback.OnLoadError (global::Java.Lang.Object? loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException? error, int errorCount)
		{
			// Returns whatever the typed OnLoadError returns, so the Loader receives the
			// LoadErrorAction chosen by the Java tracker.
			return OnLoadError (global::Java.Interop.JavaObjectExtensions.JavaCast<Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable> (loadable), elapsedRealtimeMs, loadDurationMs, error, errorCount);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='onLoadError' and count(parameter)=5 and parameter[1][@type='androidx.media2.exoplayer.external.upstream.ParsingLoadable'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.io.IOException'] and parameter[5][@type='int']]"
		[Register ("onLoadError", "(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;", "")]
		public unsafe Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction? OnLoadError (Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable? loadable, long elapsedRealtimeMs, long loadDurationMs, Java.IO.IOException? error, int errorCount)
		{
			const string __id = "onLoadError.(Landroidx/media2/exoplayer/external/upstream/ParsingLoadable;JJLjava/io/IOException;I)Landroidx/media2/exoplayer/external/upstream/Loader$LoadErrorAction;";
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (loadable == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadable).Handle);
			__args [1] = new JniArgumentValue (elapsedRealtimeMs);
			__args [2] = new JniArgumentValue (loadDurationMs);
			// The exception is passed by its Throwable handle, and a null error reaches Java as a
			// null reference.
			__args [3] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
			__args [4] = new JniArgumentValue (errorCount);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A Java null result is returned as null rather than as a LoadErrorAction wrapper.
			return global::Java.Lang.Object.GetObject<Androidx.Media2.Exoplayer.External.Upstream.Loader.LoadErrorAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='refreshPlaylist' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("refreshPlaylist", "(Landroid/net/Uri;)V", "")]
		public unsafe void RefreshPlaylist (Android.Net.Uri? url)
		{
			const string __id = "refreshPlaylist.(Landroid/net/Uri;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null url is sent to Java as a null reference.
			__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='DefaultHlsPlaylistTracker']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			// Forwards to Java stop(); this wrapper has no instance fields of its own, so there is
			// nothing to reset on the managed side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
	}
}
