/*
 * Binds the Java Allocator, the pool that hands out fixed-size Allocation blocks for buffered
 * media. A consumer takes blocks with Allocate, returns them one at a time or as an array through
 * the two Release overloads, and calls Trim to let the pool drop memory it no longer needs. The
 * two overloads share the Java name release and differ only in JNI signature, one taking
 * Allocation and the other Allocation[]. TotalBytesAllocated reflects blocks handed out and not
 * yet released, so each Allocate should be matched by a Release.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Upstream
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/upstream/Allocator", "", "Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker")]
	public interface IAllocator : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mapped to getIndividualAllocationLength with signature ()I, the byte size of each block
		/// Allocate returns. A caller needing N bytes needs N divided by this length, rounded up,
		/// in blocks. For example, 200,000 bytes at 65,536 bytes per block takes 4 blocks.
		/// </summary>
		int IndividualAllocationLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='getIndividualAllocationLength' and count(parameter)=0]"
			[Register ("getIndividualAllocationLength", "()I", "GetGetIndividualAllocationLengthHandler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
			get;
		}
		/// <summary>
		/// Mapped to getTotalBytesAllocated with signature ()I. Because it is a Java int, the total
		/// cannot exceed int.MaxValue bytes. With 4 blocks of 65,536 bytes outstanding, it reads
		/// 262,144.
		/// </summary>
		int TotalBytesAllocated {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='getTotalBytesAllocated' and count(parameter)=0]"
			[Register ("getTotalBytesAllocated", "()I", "GetGetTotalBytesAllocatedHandler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='allocate' and count(parameter)=0]"
		[Register ("allocate", "()Landroidx/media2/exoplayer/external/upstream/Allocation;", "GetAllocateHandler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
		global::Androidx.Media2.Exoplayer.External.Upstream.Allocation Allocate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='release' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.upstream.Allocation']]"
		[Register ("release", "(Landroidx/media2/exoplayer/external/upstream/Allocation;)V", "GetRelease_Landroidx_media2_exoplayer_external_upstream_Allocation_Handler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
		void Release (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation allocation);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='release' and count(parameter)=1 and parameter[1][@type='androidx.media2.exoplayer.external.upstream.Allocation[]']]"
		[Register ("release", "([Landroidx/media2/exoplayer/external/upstream/Allocation;)V", "GetRelease_arrayLandroidx_media2_exoplayer_external_upstream_Allocation_Handler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
		void Release (global::Androidx.Media2.Exoplayer.External.Upstream.Allocation[] allocations);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.upstream']/interface[@name='Allocator']/method[@name='trim' and count(parameter)=0]"
		[Register ("trim", "()V", "GetTrimHandler:Androidx.Media2.Exoplayer.External.Upstream.IAllocatorInvoker, Media2Exoplayer")]
		void Trim ();

	}
}
