using Chant.Shared;

namespace Chant.SpeechKit
{
    /// <summary>
    /// Thin view of one audio output device: every property is read live from the audio object on
    /// each access, so values reflect the device at read time, not at construction.
    /// </summary>
    public class NChantAudioOutDevice
    {
        /// <summary>
        /// Index of the device passed to every query; it is not checked here, so its validity rests
        /// with the audio object.
        /// </summary>
        private int m_nDeviceID;
        private NChantAudio m_nChantAudio;

        /// <summary>
        /// Creates an instance of an NChantAudioOutDevice.
        /// </summary>
        public NChantAudioOutDevice(NChantAudio nChantAudio, int nDeviceID)
        {
            m_nDeviceID = nDeviceID;
            m_nChantAudio = nChantAudio;
        }

        /// <summary>
        /// Destructor of an instance of an NChantAudioOutDevice.
        /// </summary>
        ~NChantAudioOutDevice()
        {
            // Only the audio reference is cleared; the device ID stays, and nothing native is
            // released by this finalizer.
            m_nChantAudio = null;
        }
        /// <summary>
        /// Gets number, the number of supported channels.
        /// </summary>
        public int Channels
        {
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_CHANNELS, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets number, formats supported.
        /// </summary>
        public int Formats
        {
            // Returned as a raw number; any meaning of its bits is defined by the audio layer, not
            // decoded here.
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_FORMATS, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets number, the audio driver version.
        /// </summary>
        public int DriverVersion
        {
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_DRIVERVERSION, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets number, the manufacturer ID.
        /// </summary>
        public int ManufacturerID
        {
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_MANFID, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets number, the product ID.
        /// </summary>
        public int ProductID
        {
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_PRODID, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets string, the product name.
        /// </summary>
        public string ProductName
        {
            get { return (m_nChantAudio.GetResourceStringProperty(ChantResourceStringProperty.CHAU_STRING_OUTDEVICE_PRODNAME, m_nDeviceID, 0, 0)); }
        }

        /// <summary>
        /// Gets number, the support setting.
        /// </summary>
        public int Support
        {
            // Raw support value from the audio layer; callers interpret it.
            get { return (m_nChantAudio.GetResourceNumberProperty(ChantResourceNumberProperty.CHAU_NUMBER_OUTDEVICE_SUPPORT, m_nDeviceID, 0, 0)); }
        }

    }
}
