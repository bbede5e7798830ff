/*
 * Presents one speech recognizer, chosen by an engine index, as a set of read-only properties for
 * a property grid. Each getter sends a property code with the index and two zeros to the
 * recognizer object held in the inherited fields and returns the reply, casting numeric replies to
 * the matching enum where the property has one. The attributes group every property under one
 * category and mark it read-only. For flag and language values they also name a converter from the
 * converters file that turns the number into text.
 */
using System.Resources;
using System.ComponentModel;
using Chant.Shared;

namespace Chant.SpeechKit
{
	public class NChantSREngine : NChantEngine
	{
		/// <summary>
		/// Stores the index and the recognizer in fields declared outside this class; neither is
		/// checked, and a null recognizer fails at the first property read.
		/// </summary>
		public NChantSREngine(
			NChantSR nChantSR,
			int nEngineID
		)
		{
			_nEngineID = nEngineID;
			_nChantObject = nChantSR;
		}

		~NChantSREngine()
		{
			_nEngineID = 0;
			_nChantObject = null;
		}

		[Category("ChantSREngine"),
			Description("The recognizer API."),
			ReadOnly(true),
			TypeConverter(typeof(ChantEngineAPIConverter))]
		public override ChantEngineAPI API
		{
			get
			{
				// The cast to an enum does no validation, so a number with no named member still
				// comes back as a ChantEngineAPI.
				return ((ChantEngineAPI) _nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.SPDATAAPI, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer language dialect."),
			ReadOnly(true)]
		public override string Dialect
		{
			get
			{
				return (_nChantObject.GetResourceStringProperty(
					ChantResourceStringProperty.SRSPDIALECT, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer name."),
			ReadOnly(true)]
		public override string Engine
		{
			get
			{
				return (_nChantObject.GetResourceStringProperty(
					ChantResourceStringProperty.SRSPENGINE, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer features."),
			ReadOnly(true)]
		public override int EngineFeatures
		{
			get
			{
				return (_nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.SPDATAENGINEFEATURES, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The features for a SAPI 4 recognizer."),
			ReadOnly(true),
			TypeConverter(typeof(ChantSRFeatureConverter))]
		public ChantSRFeature Features
		{
			get
			{
				// The cast keeps every bit the recognizer returns, but the converter lists only
				// bits that match named flags, so unnamed bits do not appear in the grid text.
				return ((ChantSRFeature) _nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATAFEATURES, 
					_nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("A recognizer may be selected by using its Engine or ID "
					  + "property. For a SAPI 5 recognizer, the ID is the TokenID. For a "
					  + "SAPI 3 and SAPI 4 recognizer, the ID is the SR engine mode GUID."),
			ReadOnly(true)]
		public override string ID
		{
			get
			{
				return (_nChantObject.GetResourceStringProperty(
					ChantResourceStringProperty.SPDATAID, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The COM interfaces supported by a SAPI 4 recognizer."),
			ReadOnly(true),
			TypeConverter(typeof(ChantSRInterfaceConverter))]
		public ChantSRInterface Interfaces
		{
			get
			{
				return ((ChantSRInterface) _nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATAINTERFACES, 
				  _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer language identifier."),
			ReadOnly(true),
			TypeConverter(typeof(ChantSRLanguageConverter))]
		public override int LanguageID
		{
			get
			{
				// Returned as a plain int so that ChantSRLanguageConverter can show it together
				// with its culture name.
				return (_nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATALANGUAGE, 
					_nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The maximum number of words in any state of the grammar."),
			ReadOnly(true)]
		public int MaxWordsState
		{
			get
			{
				return (_nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATAMAXWORDSSTATEGRAMMAR, 
					_nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The maximum number of words supported in a vocabulary."),
			ReadOnly(true)]
		public int MaxWordsVocab
		{
			get
			{
				return (_nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATAMAXWORDSVOCAB, 
					_nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer vendor name."),
			ReadOnly(true)]
		public override string MfgName
		{
			get
			{
				return (_nChantObject.GetResourceStringProperty(
					ChantResourceStringProperty.SPDATAMFGNAME, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognizer product name."),
			ReadOnly(true)]
		public override string ProductName
		{
			get
			{
				return (_nChantObject.GetResourceStringProperty(
					ChantResourceStringProperty.SPDATAPRODUCT, _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The recognition schemes supported by the recognizer."),
			ReadOnly(true),
			TypeConverter(typeof(ChantSRSequencingConverter))]
		public ChantSRSequencing Sequencing
		{
			get
			{
				// ChantSRSequencingConverter supplies a fixed list of names to the grid rather
				// than text built from this value.
				return ((ChantSRSequencing) _nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATASEQUENCING, 
				  _nEngineID, 0, 0));
			}
		}

		[Category("ChantSREngine"),
			Description("The vocabulary types supported by the recognizer. "),
			ReadOnly(true),
			TypeConverter(typeof(ChantSRGramConverter))]
		public ChantSRGram Vocabs
		{
			get
			{
				// The number is cast to ChantSRGram and shown through ChantSRGramConverter as the
				// list of its set flag names.
				return ((ChantSRGram) _nChantObject.GetResourceNumberProperty(
					ChantResourceNumberProperty.CSRSPDATAGRAMMARS, _nEngineID, 0, 0));
			}
		}
	}
}
