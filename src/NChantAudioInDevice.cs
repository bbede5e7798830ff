using Chant.Shared;

namespace Chant.SpeechKit
{
	/// <summary>
	/// A .NET class representing a Chant Audio Input Device.
	/// </summary>
	public class NChantAudioInDevice
	{
		/// <summary>
		/// Device index passed with each query. The NChantAudio getter takes two extra arguments,
		/// and these properties always pass zero for both.
		/// </summary>
		private int m_nDeviceID    = 0;
		private NChantAudio	m_nChantAudio = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public NChantAudioInDevice( NChantAudio nChantAudio, int nDeviceID )
		{
			m_nDeviceID = nDeviceID;
			m_nChantAudio = nChantAudio;
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~NChantAudioInDevice()
		{
			// Only drops the reference; the finalizer frees no device resources.
			m_nChantAudio = null;
		}
	
		/// <summary>
		/// Get number of Channles property
		/// </summary>
		public int Channels
		{
			get
			{
				// Reads the value on each access, so repeated reads can see different results if
				// the device changes; a null NChantAudio throws here.
				return m_nChantAudio.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_CHANNELS_NUM_PROP, m_nDeviceID, 0, 0);
			}
		}

		/// <summary>
		/// Get driver version property
		/// </summary>
		public int DriverVersion
		{
			get
			{
				return m_nChantAudio.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_DRIVERVERSION_NUM_PROP, m_nDeviceID, 0, 0);
			}
		}

		/// <summary>
		/// Get Formats property
		/// </summary>
		public int Formats
		{
			get
			{
				// Returned as the raw integer from the engine; callers must decode it themselves.
				return m_nChantAudio.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_FORMATS_NUM_PROP, m_nDeviceID, 0, 0);
			}
		}

		/// <summary>
		/// Get Manufacturer ID property
		/// </summary>
		public int ManufacturerID
		{
			get
			{
				// The key name is spelled NUM_ROP, unlike the others, and must match the enum
				// member exactly.
				return m_nChantAudio.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_MANUFACTURERID_NUM_ROP, m_nDeviceID, 0, 0);
			}
		}

		/// <summary>
		/// Get product ID property
		/// </summary>
		public int ProductID
		{
			get
			{
				return m_nChantAudio.GetResourceNumberProperty( ChantResourceNumberProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTID_NUM_PROP, m_nDeviceID, 0, 0);
			}
		}

		/// <summary>
		/// Get product name property.
		/// </summary>
		public string ProductName
		{
			get
			{
				return m_nChantAudio.GetResourceStringProperty( ChantResourceStringProperty.CHANT_RESOURCE_IXTTSAUDIOIN_DEVICE_PRODUCTNAME_STR_PROP, m_nDeviceID, 0, 0);
			}
		}
	}
}
