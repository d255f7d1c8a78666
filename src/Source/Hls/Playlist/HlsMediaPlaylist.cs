/*
 * Wraps the Java HLS media playlist class and its nested Segment class for managed code. Every
 * property reads or writes the matching field on the live Java object through a shared peer member
 * table, using keys made of the field name and its JNI type code; values are never held in managed
 * memory. The instance methods pack their arguments into a JNI argument array, call the Java
 * method with the same signature, and wrap any returned object as a managed peer. Local references
 * created for a call are freed in finally blocks, and returned references are handed to their
 * wrappers with TransferLocalRef.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Media2.Exoplayer.External.Source.Hls.Playlist {

	/// <summary>
	/// Java class androidx.media2.exoplayer.external.source.hls.playlist.HlsMediaPlaylist.
	/// </summary>
	/// <java-name>
	/// androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist
	/// </java-name>
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist", DoNotGenerateAcw=true)]
	public sealed partial class HlsMediaPlaylist : global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsPlaylist {
		/// <summary>
		/// Peer member table for the Java playlist class. Every field accessor and method call in
		/// this class resolves through it by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist", typeof (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist));

		/// <summary>
		/// The new modifier hides the base playlist class's class_ref, so this class reports its
		/// own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java playlist; the handle and its ownership
		/// mode pass straight to the base.
		/// </summary>
		internal HlsMediaPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='PLAYLIST_TYPE_EVENT']"
		[Register ("PLAYLIST_TYPE_EVENT")]
		public const int PlaylistTypeEvent = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='PLAYLIST_TYPE_UNKNOWN']"
		[Register ("PLAYLIST_TYPE_UNKNOWN")]
		public const int PlaylistTypeUnknown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='PLAYLIST_TYPE_VOD']"
		[Register ("PLAYLIST_TYPE_VOD")]
		public const int PlaylistTypeVod = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='discontinuitySequence']"
		[Register ("discontinuitySequence")]
		public int DiscontinuitySequence {
			// The key "discontinuitySequence.I" combines the Java field name with the JNI code for
			// int. Each get or set is a separate JNI field access on the Java object, so another
			// thread's Java-side write shows up on the next read.
			get {
				return _members.InstanceFields.GetInt32Value ("discontinuitySequence.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("discontinuitySequence.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='durationUs']"
		[Register ("durationUs")]
		public long DurationUs {
			// J is the JNI code for long; the value comes back as Int64 with no conversion or
			// scaling.
			get {
				return _members.InstanceFields.GetInt64Value ("durationUs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("durationUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='hasDiscontinuitySequence']"
		[Register ("hasDiscontinuitySequence")]
		public bool HasDiscontinuitySequence {
			// Z is the JNI code for boolean. The setter writes the Java field directly, so Java
			// code that reads this playlist sees the change.
			get {
				return _members.InstanceFields.GetBooleanValue ("hasDiscontinuitySequence.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("hasDiscontinuitySequence.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='hasEndTag']"
		[Register ("hasEndTag")]
		public bool HasEndTag {
			get {
				return _members.InstanceFields.GetBooleanValue ("hasEndTag.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("hasEndTag.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='hasProgramDateTime']"
		[Register ("hasProgramDateTime")]
		public bool HasProgramDateTime {
			get {
				return _members.InstanceFields.GetBooleanValue ("hasProgramDateTime.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("hasProgramDateTime.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='mediaSequence']"
		[Register ("mediaSequence")]
		public long MediaSequence {
			// MediaSequence is a 64-bit long on the Java side, while DiscontinuitySequence above
			// is a 32-bit int. Keep the type code in each key in step with the property type.
			get {
				return _members.InstanceFields.GetInt64Value ("mediaSequence.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mediaSequence.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='playlistType']"
		[Register ("playlistType")]
		public int PlaylistType {
			// Reads the raw int without mapping it to the PlaylistType constants. The setter also
			// writes any int unchecked, including values other than 0, 1 or 2.
			get {
				return _members.InstanceFields.GetInt32Value ("playlistType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("playlistType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='segments']"
		[Register ("segments")]
		public System.Collections.IList Segments {
			// Reads the java.util.List field as a local reference and wraps it in a JavaList.
			// TransferLocalRef makes the wrapper responsible for freeing that reference.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (
					  _members.InstanceFields.GetObjectValue ("segments.Ljava/util/List;", this).Handle,
					  JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed list becomes a local Java list reference. After SetValue the Java
				// field holds its own reference to the list, so the local one is deleted in
				// finally, even if the set throws.
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("segments.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='startOffsetUs']"
		[Register ("startOffsetUs")]
		public long StartOffsetUs {
			// StartOffsetUs and StartTimeUs are separate Java fields with separate keys; reading
			// one never touches the other.
			get {
				return _members.InstanceFields.GetInt64Value ("startOffsetUs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("startOffsetUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='startTimeUs']"
		[Register ("startTimeUs")]
		public long StartTimeUs {
			get {
				return _members.InstanceFields.GetInt64Value ("startTimeUs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("startTimeUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='targetDurationUs']"
		[Register ("targetDurationUs")]
		public long TargetDurationUs {
			get {
				return _members.InstanceFields.GetInt64Value ("targetDurationUs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("targetDurationUs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/field[@name='version']"
		[Register ("version")]
		public int Version {
			get {
				return _members.InstanceFields.GetInt32Value ("version.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("version.I", this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/method[@name='getEndTimeUs' and count(parameter)=0]"
		public unsafe long EndTimeUs {
			[Register ("getEndTimeUs", "()J", "")]
			get {
				// Each read calls getEndTimeUs() on the Java object, and nothing is cached on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getEndTimeUs.()J", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List<androidx.media2.exoplayer.external.offline.StreamKey>']]"
		[Register ("copy", "(Ljava/util/List;)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", "")]
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist Copy (global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Offline.StreamKey> streamKeys)
		{
			// streamKeys is converted to a Java list held as a local reference, which is freed in
			// finally whether the call returns or throws.
			IntPtr native_streamKeys = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Offline.StreamKey>.ToLocalJniHandle (streamKeys);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_streamKeys);
				// The call goes through the key "copy" plus the full JNI signature, which must
				// match the Java method exactly or the lookup fails.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("copy.(Ljava/util/List;)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", this, __args);
				// The returned playlist reference is handed to the new managed wrapper with
				// TransferLocalRef, so the caller does not free it.
				return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_streamKeys);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/method[@name='copyWith' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("copyWith", "(JI)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", "")]
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist CopyWith (long startTimeUs, int discontinuitySequence)
		{
			// Two arguments in signature order: the long first, then the int, matching "(JI)".
			// Swapping them would misalign the values with the Java parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (startTimeUs);
			__args [1] = new global::Java.Interop.JniArgumentValue (discontinuitySequence);
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist> (_members.InstanceMethods.InvokeAbstractObjectMethod ("copyWith.(JI)Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/method[@name='copyWithEndTag' and count(parameter)=0]"
		[Register ("copyWithEndTag", "()Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", "")]
		public unsafe global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist CopyWithEndTag ()
		{
			// No arguments, so a null argument pointer is passed. The result is a separate
			// playlist object wrapped as a new peer.
			return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist> (_members.InstanceMethods.InvokeAbstractObjectMethod ("copyWithEndTag.()Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist']/method[@name='isNewerThan' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.source.hls.playlist.HlsMediaPlaylist']]"
		[Register ("isNewerThan", "(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;)Z", "")]
		public unsafe bool IsNewerThan (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist other)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null other is sent as a zero handle, which Java receives as null. A non-null other
			// lends its existing handle, so nothing needs freeing after the call.
			__args [0] = new global::Java.Interop.JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isNewerThan.(Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist;)Z", this, __args);
		}

		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$Segment", DoNotGenerateAcw=true)]
		public sealed class Segment : global::Java.Lang.Object, global::Java.Lang.IComparable {
			/// <summary>
			/// Peer member table for the nested Java Segment class, separate from the playlist's
			/// table even though both use the name _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new Android.Runtime.XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$Segment", typeof (global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.Segment));

			/// <summary>
			/// Hides the inherited class_ref so this type reports the Segment class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java segment without creating a new one.
			/// </summary>
			internal Segment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='byterangeLength']"
			[Register ("byterangeLength")]
			public long ByterangeLength {
				// ByterangeLength and ByterangeOffset are plain long fields, read and written
				// through JNI like the playlist's numeric fields.
				get {
					return _members.InstanceFields.GetInt64Value ("byterangeLength.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("byterangeLength.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='byterangeOffset']"
			[Register ("byterangeOffset")]
			public long ByterangeOffset {
				get {
					return _members.InstanceFields.GetInt64Value ("byterangeOffset.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("byterangeOffset.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='durationUs']"
			[Register ("durationUs")]
			public long DurationUs {
				// This durationUs field belongs to the segment. It is separate from the
				// playlist-level DurationUs, despite having the same Java field name.
				get {
					return _members.InstanceFields.GetInt64Value ("durationUs.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("durationUs.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='encryptionIV']"
			[Register ("encryptionIV")]
			public string EncryptionIV {
				get {
					// The getter copies the Java String field into a managed string, and
					// TransferLocalRef frees the local reference afterwards.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("encryptionIV.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter creates a new Java string for each assignment. The field keeps
					// its own reference, so the local one is deleted in finally.
					IntPtr local_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("encryptionIV.Ljava/lang/String;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='fullSegmentEncryptionKeyUri']"
			[Register ("fullSegmentEncryptionKeyUri")]
			public string FullSegmentEncryptionKeyUri {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("fullSegmentEncryptionKeyUri.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr local_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("fullSegmentEncryptionKeyUri.Ljava/lang/String;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='hasGapTag']"
			[Register ("hasGapTag")]
			public bool HasGapTag {
				// Z marks a boolean field; the setter writes it straight into the Java segment.
				get {
					return _members.InstanceFields.GetBooleanValue ("hasGapTag.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("hasGapTag.Z", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='initializationSegment']"
			[Register ("initializationSegment")]
			public global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.Segment InitializationSegment {
				get {
					// The field holds another Segment object. GetObject returns a managed peer for
					// it, and the local reference is handed over with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Androidx.Media2.Exoplayer.External.Source.Hls.Playlist.HlsMediaPlaylist.Segment> (_members.InstanceFields.GetObjectValue ("initializationSegment.Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$Segment;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Gets a local Java handle for the managed Segment peer so it can be stored in
					// the field. The handle is released in finally after the write.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("initializationSegment.Landroidx/media2/exoplayer/external/source/hls/playlist/HlsMediaPlaylist$Segment;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='relativeDiscontinuitySequence']"
			[Register ("relativeDiscontinuitySequence")]
			public int RelativeDiscontinuitySequence {
				get {
					return _members.InstanceFields.GetInt32Value ("relativeDiscontinuitySequence.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("relativeDiscontinuitySequence.I", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='relativeStartTimeUs']"
			[Register ("relativeStartTimeUs")]
			public long RelativeStartTimeUs {
				get {
					return _members.InstanceFields.GetInt64Value ("relativeStartTimeUs.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("relativeStartTimeUs.J", this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='title']"
			[Register ("title")]
			public string Title {
				// Title and Url follow the same string pattern as EncryptionIV: one new Java
				// string per set and one copied managed string per get.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("title.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr local_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("title.Ljava/lang/String;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/field[@name='url']"
			[Register ("url")]
			public string Url {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr local_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("url.Ljava/lang/String;", this, new JniObjectReference (local_value));
					} finally {
						JNIEnv.DeleteLocalRef (local_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/constructor[@name='Segment' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Segment (string uri, long byterangeOffset, long byterangeLength, string fullSegmentEncryptionKeyUri, string encryptionIV) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor ran with a zero handle. A nonzero Handle here means a Java
				// instance is already bound to this peer, so the constructor returns instead of
				// creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// All three Java strings are created before the try block and freed together in
				// finally once construction completes or fails.
				IntPtr native_uri = JNIEnv.NewString (uri);
				IntPtr native_fullSegmentEncryptionKeyUri = JNIEnv.NewString (fullSegmentEncryptionKeyUri);
				IntPtr native_encryptionIV = JNIEnv.NewString (encryptionIV);
				try {
					// Five arguments in the order the signature lists them: String, long, long,
					// String, String. The uri parameter fills the Java constructor's first slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_uri);
					__args [1] = new JniArgumentValue (byterangeOffset);
					__args [2] = new JniArgumentValue (byterangeLength);
					__args [3] = new JniArgumentValue (native_fullSegmentEncryptionKeyUri);
					__args [4] = new JniArgumentValue (native_encryptionIV);
					// The Java object is created in two steps with the same signature string. The
					// new handle is bound to this peer in between, so the peer is already attached
					// when FinishCreateInstance runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJLjava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_uri);
					JNIEnv.DeleteLocalRef (native_fullSegmentEncryptionKeyUri);
					JNIEnv.DeleteLocalRef (native_encryptionIV);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source.hls.playlist']/class[@name='HlsMediaPlaylist.Segment']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("compareTo", "(Ljava/lang/Long;)I", "")]
			public unsafe int CompareTo (global::Java.Lang.Long relativeStartTimeUs)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null. Otherwise
				// the Long's existing handle is lent for the call.
				__args [0] = new JniArgumentValue ((relativeStartTimeUs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) relativeStartTimeUs).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Ljava/lang/Long;)I", this, __args);
			}

			/// <summary>
			/// Implements IComparable by casting o to java.lang.Long with JavaCast and delegating
			/// to the typed overload. The result is whatever int the Java compareTo returns.
			/// </summary>
			public int CompareTo (Java.Lang.Object o)
			{
				var other = global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Long> (o);
				return CompareTo (other);
			}

		}
	}
}
