using System.Text;

namespace AudioDjStudio
{
    /// <summary>
    /// Encoding format manager.
    /// </summary>
    public class EncodeFormatsMan
    {
        private AudioDjStudio m_djStudio;       //Parent object

        /// <summary>
        /// Wanted format to use for the Tracks Board.
        /// </summary>
        internal enumEncodingFormatsTracksBoard m_nFormatToUse;

        /// <summary>
        /// Instance of the class managing encoding for Wave (.wav) files.
        /// </summary>
        public EncodeWAV WAV;
        /// <summary>
        /// Instance of the class managing encoding for WMA (.wma) files.
        /// </summary>
        public EncodeWMA WMA;
        /// <summary>
        /// Instance of the class managing encoding for MP3 (.mp3) files.
        /// </summary>
        public EncodeMP3 MP3;
        /// <summary>
        /// Instance of the class managing encoding for OGG (.ogg) files.
        /// </summary>
        public EncodeOGG OGG;
        /// <summary>
        /// Instance of the class managing encoding for AAC (.aac) files.
        /// </summary>
        public EncodeAAC AAC;
        /// <summary>
        /// Instance of the class managing encoding for FLAC (.flac) files.
        /// </summary>
        public EncodeFLAC FLAC;
        /// <summary>
        /// Instance of the class managing encoding for OPUS (.opus) and OGG (.ogg) files.
        /// </summary>
        public EncodeOPUS OPUS;
        /// <summary>
        /// Instance of the class managing encoding for AACPlus (.aac) files.
        /// </summary>
        public EncodeAACPlus AACPlus;
        /// <summary>
        /// Instance of the class managing encoding for W64 (.w64) files.
        /// </summary>
        public EncodeW64 W64;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EncodeFormatsMan()
        {
            // Default Tracks Board format is the DJ wave format.
            m_nFormatToUse = enumEncodingFormatsTracksBoard.ENCODING_FORMAT_DJ_WAV;

            // Each holder is built here but has no parent until Init runs, so their query methods
            // must not be called before then.
            WAV = new EncodeWAV();
            WMA = new EncodeWMA();
            MP3 = new EncodeMP3();
            OGG = new EncodeOGG();
            AAC = new EncodeAAC();
            FLAC = new EncodeFLAC();
            OPUS = new EncodeOPUS();
            AACPlus = new EncodeAACPlus();
            W64 = new EncodeW64();
        }

        /// <summary>
        /// Init the object.
        /// </summary>
        /// <param name="sender">Parenf object, instance of AudioDjStudio.</param>
        internal void Init(AudioDjStudio sender)
        {
            // The parent must be stored before it is handed to the nine holders below.
            m_djStudio = sender;
            // Every holder built in the constructor must get Init here; a holder left out would
            // throw on its first query.
            WAV.Init(m_djStudio);
            WMA.Init(m_djStudio);
            MP3.Init(m_djStudio);
            OGG.Init(m_djStudio);
            AAC.Init(m_djStudio);
            FLAC.Init(m_djStudio);
            OPUS.Init(m_djStudio);
            AACPlus.Init(m_djStudio);
            W64.Init(m_djStudio);
        }

        // Public part of getters and setters.
        /// <summary>
        /// Wanted format to use for the Tracks Board. It's one between the *_DJ_* Tracks Board formats. One of the *_DJ_* non-native formats will be used just in case a Tracks Board file need encoding (and it was encoded in a non-native, for example if the user added a file with a non-native extension).
        /// </summary>
        public enumEncodingFormatsTracksBoard FormatToUse { get { return m_nFormatToUse; } set { m_nFormatToUse = value; } }
        // end of public part of getters and setters.
    }
}
