/*
 * Wraps one speaker of a recognizer as a stored recognizer and speaker index. Each property and
 * method passes them to the recognizer's resource queries, so nothing is cached and every read
 * reflects the recognizer's current state. Enrollments come back as new wrappers that carry the
 * same recognizer and speaker index.
 */
using System.Runtime.CompilerServices;

namespace Chant.SpeechKit
{
	public class NChantSpeaker
	{
		private int speakerIndex;
		/// <summary>
		/// Typed as object and cast at each use, so it must be an NChantObject at run time or the
		/// helpers throw InvalidCastException.
		/// </summary>
		private object recognizer;

		public NChantSpeaker(NChantSR nChantSR, int nSpeakerID)
		{
			recognizer = nChantSR;
			speakerIndex = nSpeakerID;
		}

		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Speaker-level strings pass 0 for the sub-index and the option.
				return (string)GetStringProperty(recognizer, Chant.Shared.ChantResourceStringProperty.CHSR_STRING_SPEAKER_DESCRIPTION, speakerIndex, 0, 0);
			}
		}

		public string Speaker
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)GetStringProperty(recognizer, Chant.Shared.ChantResourceStringProperty.CHSR_STRING_SPEAKER_NAME, speakerIndex, 0, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetResourceCount(Chant.Shared.ChantSpeechResource eChantSpeechResource)
		{
			return GetCount(recognizer, eChantSpeechResource, speakerIndex, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NChantSpeakerEnrollment GetChantSpeakerEnrollment(int nEnrollmentID)
		{
			// The enrollment ID isn't checked here, so a wrapper is built for any value.
			return new NChantSpeakerEnrollment((NChantSR)recognizer, speakerIndex, nEnrollmentID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStringProperty(object target, Chant.Shared.ChantResourceStringProperty property, int index, int subIndex, int option)
		{
			return ((Chant.Shared.NChantObject)target).GetResourceStringProperty(property, index, subIndex, option);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object target, Chant.Shared.ChantSpeechResource resource, int index, int subIndex)
		{
			return ((Chant.Shared.NChantObject)target).GetResourceCount(resource, index, subIndex);
		}
	}
}
