/*
 * Lets managed code call a Java object that implements the parser-factory interface, and lets Java
 * call back into a managed implementation. Construction runs Validate before the base constructor,
 * then keeps the object's runtime class as a global reference in class_ref. Each
 * CreatePlaylistParser overload looks up its method ID on that class on first use, caches it in an
 * instance field, and calls through JNIEnv, wrapping the returned local reference as a managed
 * IParser. The static cb_/n_ pairs handle the opposite direction, unwrapping JNI handles and
 * forwarding to the managed interface; Dispose releases class_ref.
 */
using System;
using Android.Runtime;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist
{
	// Metadata.Name = "androidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory", DoNotGenerateAcw=true)]
	internal partial class IHlsPlaylistParserFactoryInvoker : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory {

		/// <summary>
		/// Keyed to the interface's Java name, so java_class_ref is the interface class used by
		/// Validate, not the concrete class held in class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/HlsPlaylistParserFactory", typeof (IHlsPlaylistParserFactoryInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own Java class: method IDs resolve on it, and
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw handle to the managed interface, reusing an existing peer or creating one;
		/// transfer says whether the caller's reference is handed over.
		/// </summary>
		public static global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming the actual Java class, before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "androidx.media2.exoplayer.external.source.hls.playlist.HlsPlaylistParserFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice; base.Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHlsPlaylistParserFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Resolves methods against the object's own class rather than the interface; the local
			// reference is promoted to a global one so it stays valid across JNI frames and
			// threads, then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Metadata.Name = "createPlaylistParser"
		// Metadata.JniSignature = "()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;"
		static Delegate cb_CreatePlaylistParser;
#pragma warning disable 0169
		static Delegate GetCreatePlaylistParserHandler ()
		{
			if (cb_CreatePlaylistParser == null)
				cb_CreatePlaylistParser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreatePlaylistParser);
			return cb_CreatePlaylistParser;
		}

		static IntPtr n_CreatePlaylistParser (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns native__this, so DoNotTransfer leaves that reference alone; the
			// managed result goes back as a new local reference that the JNI caller receives.
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreatePlaylistParser ());
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CreatePlaylistParser;
		public unsafe global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser CreatePlaylistParser ()
		{
			// A zero ID means not yet looked up; the ID is cached per instance because class_ref
			// may be a different concrete class for each wrapped object.
			if (id_CreatePlaylistParser == IntPtr.Zero)
				id_CreatePlaylistParser = JNIEnv.GetMethodID (class_ref, "createPlaylistParser", "()Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;");
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and releases it.
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CreatePlaylistParser), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.Name = "createPlaylistParser"
		// Metadata.JniSignature = "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;"
		static Delegate cb_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_;
#pragma warning disable 0169
		static Delegate GetCreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_Handler ()
		{
			if (cb_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_ == null)
				cb_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_);
			return cb_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_;
		}

		static IntPtr n_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_masterPlaylist)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.IHlsPlaylistParserFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The master playlist handle also belongs to the Java caller, so it is wrapped without
			// transfer.
			var masterPlaylist = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist> (native_masterPlaylist, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreatePlaylistParser (masterPlaylist));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_;
		public unsafe global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser CreatePlaylistParser (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMasterPlaylist masterPlaylist)
		{
			if (id_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_ == IntPtr.Zero)
				id_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_ = JNIEnv.GetMethodID (class_ref, "createPlaylistParser", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMasterPlaylist;)Landroidx/media2/exoplayer/external/upstream/ParsingLoadable$Parser;");
			JValue* __args = stackalloc JValue [1];
			// A null masterPlaylist is passed as a zero handle, which Java sees as null; the
			// object cast keeps the check a reference comparison.
			__args [0] = new JValue ((((object) masterPlaylist) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) masterPlaylist).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Upstream.ParsingLoadable.IParser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_CreatePlaylistParser_Landroidx_media2_exoplayer_external_source_hls_playlist_HlsMasterPlaylist_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
