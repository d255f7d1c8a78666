using Android.Runtime;

namespace Media2Exoplayer.Tests
{
	/// <summary>The host's part: Java objects that only Java creates, made through the stand-in VM.</summary>
	static class Host
	{
		public const string Package = "androidx/media2/exoplayer/external/";

		public static T New<T> (string javaClass, string sig, params JValue [] args) where T : class, IJavaObject
		{
			var cls = JNIEnv.FindClass (javaClass.StartsWith ("java/") || javaClass.StartsWith ("android/") ? javaClass : Package + javaClass);
			return global::Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", sig), args), JniHandleOwnership.TransferLocalRef)!;
		}

		public static JValue Str (string s) => new JValue (JNIEnv.NewString (s));
		public static JValue Bytes (byte [] b) => new JValue (JNIEnv.NewArray (b));

		/// <summary>The Java-side object behind a wrapper, to check what the Java side holds.</summary>
		public static T Peer<T> (IJavaObject o) => (T) StandIn.JavaVM.Deref (o.Handle)!;
	}
}
