/*
 * Binds the Java Subtitle and TextOutput interfaces, which together carry decoded captions to the
 * screen. A Subtitle holds sorted event times, the moments when the shown cues change. A player
 * finds the next change with GetNextEventTimeIndex, reads its time with GetEventTime, and asks
 * GetCues what is shown at the current playback time. It then passes that IList of Cue to an
 * ITextOutput through OnCues. On both interfaces the Java List crosses the bridge as a managed
 * IList.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using Android.Views;
using Android.OS;
using System.Runtime.CompilerServices;

namespace Androidx.Media2.Exoplayer.External.Text
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='Subtitle']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/text/Subtitle", "", "Androidx.Media2.Exoplayer.External.Text.ISubtitleInvoker")]
	public interface ISubtitle : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Mapped to getEventTimeCount with signature ()I. It bounds the valid indices for
		/// GetEventTime to 0 through EventTimeCount minus 1. With event times 1,000,000 and
		/// 3,000,000 the count is 2. GetNextEventTimeIndex(2,000,000) then returns 1, and
		/// GetEventTime(1) returns 3,000,000.
		/// </summary>
		int EventTimeCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='Subtitle']/method[@name='getEventTimeCount' and count(parameter)=0]"
			[Register ("getEventTimeCount", "()I", "GetGetEventTimeCountHandler:Androidx.Media2.Exoplayer.External.Text.ISubtitleInvoker, Media2Exoplayer")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='Subtitle']/method[@name='getCues' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getCues", "(J)Ljava/util/List;", "GetGetCues_JHandler:Androidx.Media2.Exoplayer.External.Text.ISubtitleInvoker, Media2Exoplayer")]
		global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Text.Cue> GetCues (long timeUs);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='Subtitle']/method[@name='getEventTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEventTime", "(I)J", "GetGetEventTime_IHandler:Androidx.Media2.Exoplayer.External.Text.ISubtitleInvoker, Media2Exoplayer")]
		long GetEventTime (int index);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='Subtitle']/method[@name='getNextEventTimeIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getNextEventTimeIndex", "(J)I", "GetGetNextEventTimeIndex_JHandler:Androidx.Media2.Exoplayer.External.Text.ISubtitleInvoker, Media2Exoplayer")]
		int GetNextEventTimeIndex (long timeUs);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='TextOutput']"
	[global::Android.Runtime.Register ("androidx/media2/exoplayer/external/text/TextOutput", "", "Androidx.Media2.Exoplayer.External.Text.ITextOutputInvoker")]
	public interface ITextOutput : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.media2.exoplayer.external.text']/interface[@name='TextOutput']/method[@name='onCues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;androidx.media2.exoplayer.external.text.Cue&gt;']]"
		[Register ("onCues", "(Ljava/util/List;)V", "GetOnCues_Ljava_util_List_Handler:Androidx.Media2.Exoplayer.External.Text.ITextOutputInvoker, Media2Exoplayer")]
		void OnCues (global::System.Collections.Generic.IList<global::Androidx.Media2.Exoplayer.External.Text.Cue> cues);

	}
}
