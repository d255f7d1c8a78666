/*
 * Binds the Java ShuffleOrder, a permutation over playlist indices that the player walks forwards
 * with GetNextIndex and backwards with GetPreviousIndex, starting at FirstIndex and ending at
 * LastIndex. The CloneAnd methods return a new IShuffleOrder rather than changing the one they are
 * called on, so a caller must keep the returned object in place of the old one. This keeps Length
 * in step with playlist insertions, removals and clearing.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Source
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/source/ShuffleOrder", "", "Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker")]
	public interface IShuffleOrder : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mapped to getFirstIndex with signature ()I. It returns the playlist index the shuffled
		/// walk starts at, not position 0 of the playlist. For the order 2,0,1, FirstIndex is 2.
		/// </summary>
		int FirstIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='getFirstIndex' and count(parameter)=0]"
			[Register ("getFirstIndex", "()I", "GetGetFirstIndexHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to getLastIndex with signature ()I. For the order 2,0,1 this is 1, the index
		/// after which GetNextIndex has nowhere further to go. Along the way, GetNextIndex(2) gives
		/// 0 and GetNextIndex(0) gives 1.
		/// </summary>
		int LastIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='getLastIndex' and count(parameter)=0]"
			[Register ("getLastIndex", "()I", "GetGetLastIndexHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to getLength with signature ()I. It gives how many playlist indices the order
		/// covers, which is 3 for 2,0,1. CloneAndInsert with insertionCount 2 returns an order of
		/// Length 5. CloneAndRemove(0, 2) drops indices 0 and 1 (the upper bound is exclusive), so
		/// the result has Length 1.
		/// </summary>
		int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndClear' and count(parameter)=0]"
		[Register ("cloneAndClear", "()Landroidx/media2/exoplayer/external/source/ShuffleOrder;", "GetCloneAndClearHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndClear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndInsert' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("cloneAndInsert", "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;", "GetCloneAndInsert_IIHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndInsert (int insertionIndex, int insertionCount);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='cloneAndRemove' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("cloneAndRemove", "(II)Landroidx/media2/exoplayer/external/source/ShuffleOrder;", "GetCloneAndRemove_IIHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Source.IShuffleOrder CloneAndRemove (int indexFrom, int indexToExclusive);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='getNextIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextIndex", "(I)I", "GetGetNextIndex_IHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
		int GetNextIndex (int index);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.source']/interface[@name='ShuffleOrder']/method[@name='getPreviousIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPreviousIndex", "(I)I", "GetGetPreviousIndex_IHandler:Androidx.Media2.Exoplayer.External.Source.IShuffleOrderInvoker, Media2Exoplayer")]
		int GetPreviousIndex (int index);

	}
}
