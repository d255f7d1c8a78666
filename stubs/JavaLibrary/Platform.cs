// Stand-in for the bound Java library's platform classes: java.lang.Long, android.net.Uri and
// android.os.Parcel as the stand-in VM's Java side, written from the binding's calls.
using System;
using System.Collections.Generic;

namespace StandIn.Exoplayer
{
	[JavaClass ("java/lang/Long", "java/lang/Comparable")]
	public class JLong : JObject {
		public readonly long value;
		public JLong (long value) { this.value = value; }
		public long longValue () => value;
		public override bool equals (object? o) => o is JLong l && l.value == value;
		public override int hashCode () => value.GetHashCode ();
		public override string toString () => value.ToString ();
	}

	[JavaClass ("android/net/Uri")]
	public class JUri : JObject {
		readonly string uri;
		public JUri (string uri) { this.uri = uri; }
		public override bool equals (object? o) => o is JUri u && u.uri == uri;
		public override int hashCode () => uri.GetHashCode ();
		public override string toString () => uri;
	}

	/// <summary>A parcel: values written in order, read back from the data position.</summary>
	[JavaClass ("android/os/Parcel")]
	public class Parcel : JObject {
		readonly List<object?> values = new List<object?> ();
		int position;
		public Parcel () {}
		public void setDataPosition (int pos) { position = pos; }
		internal void Write (object? value)
		{
			if (position < values.Count)
				values [position] = value;
			else
				values.Add (value);
			position++;
		}
		internal T Read<T> () => (T) values [position++]!;
	}

	[JavaClass ("android/os/Parcelable$Creator$Stand_in", "android/os/Parcelable$Creator")]
	public class ParcelableCreator : JObject {
		readonly Func<Parcel, object> create;
		internal ParcelableCreator (Func<Parcel, object> create) { this.create = create; }
		public object createFromParcel (Parcel source) => create (source);
	}
}
