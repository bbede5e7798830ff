using System;
using System.ComponentModel;

namespace Chant.SpeechKit
{
	/// <summary>
	/// Lets the property grid offer the ChantEngineAPI names for the API property of the
	/// recognizer and voice engine views.
	/// </summary>
	public class ChantEngineAPIConverter :
		StringConverter
	{
		public override bool GetStandardValuesSupported(
			ITypeDescriptorContext context
		)
		{
			return (true);
		}

		public override StandardValuesCollection GetStandardValues(
			ITypeDescriptorContext context
		)
		{
			// In the order of the ChantEngineAPI values.
			String[] arrsChantEngineAPI = new string[]{
				"CEANative", "CEASAPI3", "CEASAPI4", "CEASAPI5"};

			return (new StandardValuesCollection(arrsChantEngineAPI));
		}
	}
}
