/*
 * Exposes one audio mixer line as a pair of numbers, a mixer ID and a line ID, held against the
 * audio object that answers for them. Each property sends its own property code with those two IDs
 * and a trailing 0 to that object's number or string lookup and returns the result unchanged.
 * Values are therefore fetched anew on every read, and nothing is stored here besides the IDs and
 * the reference.
 */
using System;
using Chant.Shared;

namespace Chant.SpeechKit
{
	public class NChantAudioMixerLine
	{
		/// <summary>
		/// The audio object must be non-null before any property is read, since every getter calls
		/// it without a check; the IDs are stored as given and are not validated here.
		/// </summary>
		public NChantAudioMixerLine(NChantAudio nChantAudio, int nMixerID, 
		  int nLineID)
		{
			m_nMixerID = nMixerID;
			m_nLineID = nLineID;
			m_nChantAudio = nChantAudio;
		}

		~NChantAudioMixerLine()
		{
			m_nChantAudio = null;
		}

		public int Channels
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLC, m_nMixerID, m_nLineID, 0);
			}
		}
		public int ComponentType
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLCOMPTYPE, 
					m_nMixerID, m_nLineID, 0);
			}
		}
		public int Connections
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLCONNECTIONS, m_nMixerID, m_nLineID, 0);
			}
		}
		public int Controls
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLCONTROLS, 
					m_nMixerID, m_nLineID, 0);
			}
		}
		public int Destination
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLD, m_nMixerID, m_nLineID, 0);
			}
		}
		/// <summary>
		/// Reported by the audio object for this mixer and line, so it is not simply the m_nMixerID
		/// field.
		/// </summary>
		public int DeviceID
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXID, m_nMixerID, m_nLineID, 0);
			}
		}
		public int DriverVersion
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXDV, m_nMixerID, m_nLineID, 0);
			}
		}
		public int Line
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXL, m_nMixerID, m_nLineID, 0);
			}
		}
		/// <summary>
		/// Returns what the audio object reports for this line, which need not equal the m_nLineID
		/// passed to the constructor.
		/// </summary>
		public int LineID
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLLID, m_nMixerID, m_nLineID, 0);
			}
		}
		public int ManufacturerID
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXMID, m_nMixerID, m_nLineID, 0);
			}
		}
		public string Name
		{
			get {
				return m_nChantAudio.GetResourceStringProperty(
				  ChantResourceStringProperty.MXLNAME, m_nMixerID, m_nLineID, 0);
			}
		}
		public int ProductID
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
			    ChantResourceNumberProperty.MXPID, m_nMixerID, m_nLineID, 0);
			}
		}
		public string ProductName
		{
			get {
				return m_nChantAudio.GetResourceStringProperty(
				  ChantResourceStringProperty.MXLPRODUCT, m_nMixerID, m_nLineID, 0);
			}
		}
		public string ShortName
		{
			get {
				return m_nChantAudio.GetResourceStringProperty(
				  ChantResourceStringProperty.MXLSHORTNAME, 
					m_nMixerID, m_nLineID, 0);
			}
		}
		public int Source
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLS, m_nMixerID, m_nLineID, 0);
			}
		}
		public int Type
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLT, m_nMixerID, m_nLineID, 0);
			}
		}
		public int User
		{
			get {
				return m_nChantAudio.GetResourceNumberProperty(
				  ChantResourceNumberProperty.MXLU, m_nMixerID, m_nLineID, 0);
			}
		}

		private int m_nMixerID;
		private int m_nLineID;
		private NChantAudio m_nChantAudio;
	}
}
