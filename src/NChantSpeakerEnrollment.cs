/*
 * Wraps one enrollment of one speaker as a speaker index and an enrollment index. Each string
 * property asks the recognizer for the matching enrollment string on every read rather than
 * caching it.
 */
using System.Runtime.CompilerServices;

namespace Chant.SpeechKit
{
	public class NChantSpeakerEnrollment
	{
		private int enrollmentIndex;
		private int speakerIndex;
		/// <summary>
		/// Typed as object, so the static helper casts it to NChantObject on each read. A
		/// recognizer of another runtime type makes the getters throw InvalidCastException.
		/// </summary>
		private object recognizer;

		public NChantSpeakerEnrollment(NChantSR nChantSR, int nSpeakerID, int nEnrollmentID)
		{
			recognizer = nChantSR;
			speakerIndex = nSpeakerID;
			enrollmentIndex = nEnrollmentID;
		}

		public string EnrollID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The speaker index goes in the index slot and the enrollment index in the
				// sub-index slot, with option 0.
				return (string)GetStringProperty(recognizer, Chant.Shared.ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_ID, speakerIndex, enrollmentIndex, 0);
			}
		}

		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)GetStringProperty(recognizer, Chant.Shared.ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_DESCRIPTION, speakerIndex, enrollmentIndex, 0);
			}
		}

		public string Language
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)GetStringProperty(recognizer, Chant.Shared.ChantResourceStringProperty.CHSR_STRING_ENROLLMENT_LANGUAGE, speakerIndex, enrollmentIndex, 0);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStringProperty(object target, Chant.Shared.ChantResourceStringProperty property, int index, int subIndex, int option)
		{
			return ((Chant.Shared.NChantObject)target).GetResourceStringProperty(property, index, subIndex, option);
		}
	}
}
