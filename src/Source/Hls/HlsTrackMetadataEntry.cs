/*
 * Exposes a Java HLS track metadata entry and its nested per-variant record to managed code. Each
 * class is a managed peer that passes every field read, field write, constructor and method call
 * through JNI, and keeps no managed copies of the data. Each class holds one static JniPeerMembers
 * table keyed by its JNI class name. Every access names the Java member with a "name.descriptor"
 * string, so a mismatch there fails only at run time. The outer entry is built from a group id, a
 * name and a list of VariantInfo peers, and both classes implement IParcelable by calling the Java
 * describeContents and writeToParcel.
 */
using Android.Runtime;
using Android.OS;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Androidx.Media2.Exoplayer.External.Source.Hls {

	[Register ("androidx/media2/exoplayer/external/source/hls/HlsTrackMetadataEntry", DoNotGenerateAcw=true)]
	public sealed class HlsTrackMetadataEntry : global::Java.Lang.Object, global::Androidx.Media2.Exoplayer.External.Metadata.Metadata.IEntry, global::Android.OS.IParcelable
	{
		/// <summary>
		/// Shared by all instances. Every field and method lookup below is resolved against the
		/// Java class named in this string, so it must match the Java class path exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/HlsTrackMetadataEntry", typeof (HlsTrackMetadataEntry));
		
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access and wraps the local reference it
				// gets back. TransferLocalRef hands that reference to the wrapper so it is
				// released with it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds one bitrate and four group id strings in Java fields. Each property reads or
		/// writes the live Java field on every call instead of caching a value.
		/// </summary>
		[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/hls/HlsTrackMetadataEntry$VariantInfo", DoNotGenerateAcw=true)]
		public sealed class VariantInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
		{
			/// <summary>
			/// The "$" is the JNI form of a nested class name, so lookups find VariantInfo itself
			/// rather than the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/media2/exoplayer/external/source/hls/HlsTrackMetadataEntry$VariantInfo", typeof (VariantInfo));
			
			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				get {
					// Reads VariantInfo's own CREATOR, because this _members table is separate
					// from the outer class's table.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("audioGroupId")]
			public string AudioGroupId {
				get {
					// Each get fetches the current Java field value and turns it into a managed
					// string. TransferLocalRef lets GetString free the field's local reference
					// afterwards.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("audioGroupId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Makes a temporary Java string and stores it into the field. The finally
					// block deletes the temporary local reference even if the store throws,
					// because repeated sets could otherwise fill the JNI local reference table.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("audioGroupId.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("bitrate")]
			public long Bitrate {
				get {
					// "J" is the JNI descriptor for a 64-bit long, which is why GetInt64Value is
					// used. The descriptor and the accessor width must agree.
					return _members.InstanceFields.GetInt64Value ("bitrate.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("bitrate.J", this, value);
				}
			}

			[Register ("captionGroupId")]
			public string CaptionGroupId {
				get {
					// Same read path as AudioGroupId, against the captionGroupId field.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("captionGroupId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("captionGroupId.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("subtitleGroupId")]
			public string SubtitleGroupId {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("subtitleGroupId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("subtitleGroupId.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("videoGroupId")]
			public string VideoGroupId {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("videoGroupId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("videoGroupId.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			internal static IntPtr class_ref {
				get {
					// The JNI class handle for VariantInfo, resolved once through _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this peer's member lookups are resolved against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java object. No Java constructor runs, and
			/// transfer states whether this peer takes over the given reference.
			/// </summary>
			internal VariantInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe VariantInfo (long bitrate, string videoGroupId, string audioGroupId, string subtitleGroupId, string captionGroupId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means a Java object is already bound to this peer, so the
				// constructor returns rather than create a second one.
				if (Handle != IntPtr.Zero)
					return;
			
				// Each string becomes a Java local reference before the call. All four references
				// are deleted in finally once the Java constructor has returned or thrown.
				IntPtr native_videoGroupId = JNIEnv.NewString (videoGroupId);
				IntPtr native_audioGroupId = JNIEnv.NewString (audioGroupId);
				IntPtr native_subtitleGroupId = JNIEnv.NewString (subtitleGroupId);
				IntPtr native_captionGroupId = JNIEnv.NewString (captionGroupId);
				try {
					// Argument slots follow the descriptor order. For example, new
					// VariantInfo(800000, "v1", "a1", "s1", "c1") puts 800000 in slot 0 as J, "v1"
					// in slot 1 and "s1" in slot 3.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (bitrate);
					__args [1] = new JniArgumentValue (native_videoGroupId);
					__args [2] = new JniArgumentValue (native_audioGroupId);
					__args [3] = new JniArgumentValue (native_subtitleGroupId);
					__args [4] = new JniArgumentValue (native_captionGroupId);
					// StartCreateInstance allocates the Java object for this peer's runtime type.
					// SetHandle then binds it to this peer and takes over the local reference, and
					// FinishCreateInstance runs the Java constructor with __args. As a result, the
					// peer is already bound before the Java constructor runs.
					var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_videoGroupId);
					JNIEnv.DeleteLocalRef (native_audioGroupId);
					JNIEnv.DeleteLocalRef (native_subtitleGroupId);
					JNIEnv.DeleteLocalRef (native_captionGroupId);
				}
			}

			[Register ("describeContents", "()I", "")]
			public unsafe int DescribeContents ()
			{
				// Dispatched to the Java implementation. The null argument array matches the empty
				// "()I" descriptor.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
			}

			[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
			public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest reaches Java as a null reference instead of failing here. The flags
				// enum is sent as its int value, matching the "I" in the descriptor.
				__args [0] = new JniArgumentValue (((object) dest) == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			}

		}
		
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
		/// Wraps an existing Java entry without running its constructor.
		/// </summary>
		internal HlsTrackMetadataEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe HlsTrackMetadataEntry (string groupId, string name, global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Source.Hls.HlsTrackMetadataEntry.VariantInfo> variantInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as VariantInfo: a peer that already has a Java object skips creation.
			if (Handle != IntPtr.Zero)
				return;
		
			IntPtr native_groupId = JNIEnv.NewString (groupId);
			IntPtr native_name = JNIEnv.NewString (name);
			// Converts the managed list into a Java list local reference whose items are the Java
			// objects behind each VariantInfo peer. That reference is deleted in finally together
			// with the two strings.
			IntPtr native_variantInfos = global::Android.Runtime.JavaList<global::Androidx.Media2.Exoplayer.External.Source.Hls.HlsTrackMetadataEntry.VariantInfo>.ToLocalJniHandle (variantInfos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupId);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_variantInfos);
				// The descriptor fixes the order groupId, name, variantInfos, which is the order
				// of slots 0 to 2 above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupId);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_variantInfos);
			}
		}

		[global::Android.Runtime.Register ("groupId")]
		public string GroupId {
			get {
				// Read live from the Java field, as with the VariantInfo strings.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("groupId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("groupId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("variantInfos")]
		public global::System.Collections.IList VariantInfos {
			get {
				// Returns a non-generic IList backed by the Java list in the field, unlike the
				// constructor, which takes an IList of VariantInfo.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("variantInfos.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Accepts any IList and converts it to a Java list. Nothing here checks that its
				// items are VariantInfo peers.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("variantInfos.Ljava/util/List;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (((object) dest) == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) dest).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, using the same
			// argument marshalling as VariantInfo.WriteToParcel.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}

	}
}
