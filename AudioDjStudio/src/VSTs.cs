using System;
using System.ComponentModel;

namespace AudioDjStudio
{
    /// <summary>
    /// This class groups the members referent to the VST functionality
    /// </summary>
    /// <remarks>
    /// This class is an internal member of AudioDjStudio class, and is created via the "VSTs" property within the 
    /// AudioDjStudio object.
    ///</remarks>
    public class VSTs
    {
        AudioDjStudio m_djStudio;

        public VSTs()
        {
        }

        /// <summary>
        /// <para>
        /// This internal function is called by the constructor of its parent class. The goal is to alocate
        /// an internal access to its father, allowing sharing the member functions and properties.
        /// </para>
        /// <para>
        /// See the source code of the constructor of the class AudioDjStudio for further details.
        /// </para>
        ///</summary>
        /// <param name="sender">AudioDjStudio instance that is the parent of this one.</param>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }



        #region MM-VST member functions

        /// <summary>
        /// Load a VST instrument to the specified player
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to load the VST</param>
        /// <param name="strPathname">VST pathname</param>
        /// <returns>Integer containing the VST identifier that must be used to reference a loaded VST, or 0, if error</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int Load(Int16 nPlayerIndex, String strPathname)
        {
            // The path is normalised before the engine sees it, so callers may pass it with or
            // without the "unicode:" prefix.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); //set the VST pathname as passed without "unicode:" if not required

            // A return of 0 means the load failed; only then is the engine's last error copied
            // into m_errorLast, so on success m_errorLast keeps whatever an earlier call left
            // there.
            int nIdVST = m_djStudio.DJ.VSTLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname);

            if (nIdVST == 0) m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError();


            return nIdVST;
        }


        /// <summary>
        /// Load an effect VST to the specified player
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to load the VST</param>
        /// <param name="strPathname">VST pathname</param>
        /// <param name="bEnable">Put it enabled ot not on Load</param>
        /// <returns>The integer containing the VST identifier that must be used to reference a loaded VST, or 0, if error</returns>
        public int EffectLoad(Int16 nPlayerIndex, String strPathname, bool bEnable)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); //set the VST pathname as passed without "unicode:" if not required

            // Same contract as Load: a non-zero result is the identifier to pass to the other VST
            // members, 0 is failure with the reason read from the engine.
            int nIdVST = m_djStudio.DJ.VSTEffectLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname, bEnable);

            if (nIdVST == 0) m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError();


            return nIdVST;
        }


        /// <summary>
        /// Unload a VST
        /// </summary>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <returns>Operation enumErrorCodes</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Free(int nIdVST)
        {
            // Instrument and effect VSTs are freed through the same engine call; the cast result
            // is both stored as the last error and returned.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTFree(nIdVST);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Unload an effect VST
        /// </summary>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes EffectFree(int nIdVST)
        {
            // Shares VSTFree with Free, so an identifier from either Load or EffectLoad is
            // released here.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTFree(nIdVST);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Retrieve the current VST information.
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to obtain the VST infornation</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="Info">Reference to a structure to receive the requested VST information</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes GetInfo(Int16 nPlayerIndex, int nIdVST, ref VstEffectInfo Info)
        {
            JalteBex.VstEffectInfo_DLL InfoDLL = new JalteBex.VstEffectInfo_DLL();

            // This method builds the engine player index as m_nFirstPlayerID + nPlayerIndex, while
            // Load uses GetInternalPlayerIndex; both forms appear throughout this class and must
            // address the same player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTGetInfo((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, ref InfoDLL);

            // On any error the caller's Info is left untouched, so it may still hold values from a
            // previous call.
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_djStudio.m_errorLast;


            //Transferir
            Info.nRegisteredUniqueID = InfoDLL.nRegisteredUniqueID;
            Info.nVersion = InfoDLL.nVersion;
            Info.nVstVersion = InfoDLL.nVstVersion;
            Info.nVstMaxSupportedVersion = InfoDLL.nVstMaxSupportedVersion;
            Info.nInputChannels = InfoDLL.nInputChannels;
            Info.nOutputChannels = InfoDLL.nOutputChannels;
            Info.nInitialDelay = InfoDLL.nInitialDelay;
            // The raw plug-in pointer is handed out as it stands; it is only meaningful while the
            // VST stays loaded.
            Info.ptrUnderlyingAEffect = InfoDLL.ptrUnderlyingAEffect;


            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Retrieve the current VST information.
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to obtain the VST infornation</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nInfo">Enum with information to obtain</param>
        /// <returns>
        /// String containing the requested VST information, or enumErrorCodes if error.
        /// Check the last error in that case.
        /// </returns>
        public String GetInfoString(Int16 nPlayerIndex, int nIdVST, enumVstInfo nInfo)
        {
            // Fixed 255-character buffer; the same size is passed to the engine so it cannot write
            // past the end.
            char[] charArray = new char[255];

            // Unlike the numeric getters, here 0 means success and any other value is the error
            // code itself.
            int nResult = m_djStudio.DJ.VSTGetInfoStringDotNet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, (Int16)nInfo, charArray, 255);

            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string is built from all 255 characters; the trailing null characters are
                // dropped and Trim then strips surrounding whitespace, so a short value comes back
                // without padding.
                string strInfo = new string(charArray);
                return strInfo.TrimEnd('\0').Trim();
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nResult;
                // On failure an empty string is returned, so callers must check the last error to
                // tell a failure from an empty value.
                return "";
            }
        }


        /// <summary>
        /// Enable or disable a VST to be used by the player when an audio is opened.
        /// As max 2 VST can be loaded per player, the priority unables to set 
        /// the order of use of both loaded VSTs.
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to enable the VST</param>
        /// <param name="nIdVST">VST unique identifier obtained when it was loaded.</param>
        /// <param name="bEnable">
        /// If the VST must be enabled (if true, it will be used when an audio is opened),
        /// or not (if false, it won't be used).
        /// </param>
        /// <param name="nPriority">
        /// Numeric value that indicates the priority with which the VST must be applied,
        /// only when 2 or more VSTs are loaded. Range: 0 - 65535, 0 being the highest priority
        /// to be applied.
        /// </param>
        /// <returns>Operation result (enumErrorCodes)</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes Enable(Int16 nPlayerIndex, int nIdVST, Boolean bEnable, int nPriority)
        {
            // Instrument and effect enabling go through the same VSTEnable call; nPriority orders
            // VSTs on one player, 0 being applied first.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bEnable, nPriority);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Enable or disable an effect VST to be used by the player when an audio is opened.
        /// As max 2 VST can be loaded per player, the priority unables to set 
        /// the order of use of both loaded VSTs.
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to enable the VST</param>
        /// <param name="nIdVST">VST unique identifier obtained when it was loaded.</param>
        /// <param name="bEnable">
        /// If the VST must be enabled (if true, it will be used when an audio is opened),
        /// or not (if false, it won't be used).
        /// </param>
        /// <param name="nPriority">
        /// Numeric value that indicates the priority with which the VST must be applied,
        /// only when 2 or more VSTs are loaded. Range: 0 - 65535, 0 being the highest priority
        /// to be applied.
        /// </param>
        /// <returns>Operation result (enumErrorCodes)</returns>
        public enumErrorCodes EffectEnable(Int16 nPlayerIndex, int nIdVST, Boolean bEnable, int nPriority)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTEnable((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bEnable, nPriority);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Show or hide the VST editor window
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) to show or hide the VST editor</param>
        /// <param name="nIdVST">VST unique identifier obtained when it was loaded.</param>
        /// <param name="bShow">If true, the Editor window is shown. It it is false, the editor window is hidden.</param>
        /// <param name="hWndParent">The Windows window handler or HWND of the parent window. Use 0 if parent argument is ignored.</param>
        /// <param name="leftPos">Horizontal position (in pixels) to use to show the editor window.</param>
        /// <param name="topPos">Vertical position (in pixels) to use to show the editor window.</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes EditorShow(Int16 nPlayerIndex, int nIdVST, Boolean bShow, IntPtr hWndParent, int leftPos, int topPos)
        {
            // The window handle is narrowed to int for the engine call; a handle wider than 32
            // bits would overflow the cast on a 64-bit process.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTEditorShow((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, bShow, (int)hWndParent, leftPos, topPos);

            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Move the VST editor window to some position
        /// </summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1) for the VST editor moving</param>
        /// <param name="nIdVST">VST unique identifier obtained when it was loaded.</param>
        /// <param name="leftPos">Horizontal position (in pixels) to use to move the editor window.</param>
        /// <param name="topPos">Vertical position (in pixels) to use to move the editor window.</param>
        /// <returns>Operation enumErrorCodes</returns>
        /// <remarks>
        /// The editor must be shown against hiding it if you want to see the window change
        /// </remarks>
        public enumErrorCodes EditorMove(Int16 nPlayerIndex, int nIdVST, int leftPos, int topPos)
        {
            // Moving only changes the position; the window must already be shown to see the
            // effect.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTEditorMove((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, leftPos, topPos);

            return m_djStudio.m_errorLast;
        }


        /// <summary>Retrieve VST editor information</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="Info">VST editor information read and transferred by reference</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 EditorGetInfo(Int16 nPlayerIndex, int nIdVST, ref VstEditorInfo Info)
        {
            JalteBex.VstEditorInfo_DLL InfoDLL = new JalteBex.VstEditorInfo_DLL();

            // The copy below runs even when this call fails, so on error Info is filled from the
            // freshly constructed InfoDLL rather than left unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTEditorGetInfo((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, ref InfoDLL);

            //Collect the vst parameters previously loaded to know if the editor is available
            if (InfoDLL.bIsEditorAvailable == 0)
                Info.bIsEditorAvailable = false;
            else
                Info.bIsEditorAvailable = true;

            if (InfoDLL.bIsEditorVisible == 0)
                Info.bIsEditorVisible = false;
            else
                Info.bIsEditorVisible = true;

            Info.nEditorLeft = InfoDLL.nEditorLeft;
            Info.nEditorTop = InfoDLL.nEditorTop;
            Info.nEditorWidth = InfoDLL.nEditorWidth;
            Info.nEditorHeight = InfoDLL.nEditorHeight;

            return (Int16) m_djStudio.m_errorLast;
        }


        /// <summary>Retrieve the number of programs that a VST supports</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <returns>Number of programs that the VST supports, -enumErrorCodes if error.</returns>
        public Int16 ProgramsGetCount(Int16 nPlayerIndex, int nIdVST)
        {
            // The engine packs count and error into one value: non-negative is a count, negative
            // is an error code, so the result is narrowed to Int16 before testing the sign.
            Int16 nCount = (Int16) m_djStudio.DJ.VSTProgramsGetCount((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);

            if (nCount >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                // A negative value is stored as the error and returned as is, so callers test for
                // a negative result, e.g. -5 stays -5.
                m_djStudio.m_errorLast = (enumErrorCodes)nCount;
                return (Int16)m_djStudio.m_errorLast;
            }
        }

        /// <summary>Retrieve the current program of a VST</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">
        /// VST unique identifier: This ID can be also -1. If so, the current program of the current player
        /// will be returned.
        /// </param>
        /// <returns>Zero-based index of current program, -enumErrorCodes if error.</returns>
        public Int16 ProgramGetCurrent(Int16 nPlayerIndex, int nIdVST)
        {
            // nIdVST may be -1 to mean the player's current VST; the result follows the same sign
            // rule as ProgramsGetCount.
            Int16 nProgram = (Int16) m_djStudio.DJ.VSTProgramGetCurrent(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nIdVST);

            if (nProgram >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nProgram;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nProgram;
                return (Int16)m_djStudio.m_errorLast;
            }
        }

        /// <summary>Set the current program of a VST</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 ProgramSetCurrent(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTProgramSetCurrent((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex);

            return (Int16) m_djStudio.m_errorLast;
        }

        /// <summary>Retrieve the number of parameters that a VST program supports</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <returns>Number of parameters that the VST program supports.</returns>
        public Int16 ProgramParamsGetCount(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex)
        {
            // Same sign rule: a count of 0 is a valid success, only negative values are errors.
            Int16 nCount = (Int16) m_djStudio.DJ.VSTProgramParamsGetCount((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex);

            if (nCount >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nCount;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nCount;
                return (Int16)m_djStudio.m_errorLast;
            }
        }

        /// <summary>Retrieve the default value of a parameter of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <param name="nParamIndex">Zero-based index of parameter</param>
        /// <param name="fValue">Parameter value is returned by reference</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes ProgramParamGetDefaultValue(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex, Int16 nParamIndex, ref float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTProgramParamGetDefaultValue((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, ref fValue);

            return m_djStudio.m_errorLast;
        }

        /// <summary>Retrieve the value of a parameter of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <param name="nParamIndex">Zero-based index of parameter</param>
        /// <param name="fValue">Parameter value is returned by reference</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 ProgramParamGetValue(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex, Int16 nParamIndex, ref float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTProgramParamGetValue((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, ref fValue);

            return (Int16) m_djStudio.m_errorLast;
        }

        /// <summary>Set the value of a parameter of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <param name="nParamIndex">Zero-based index of parameter</param>
        /// <param name="fValue">Parameter value to apply</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 ProgramParamSetValue(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex, Int16 nParamIndex, float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTProgramParamSetValue((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, fValue);

            return (Int16) m_djStudio.m_errorLast;
        }

        /// <summary>Retrieve information about the parameter of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <param name="nParamIndex">Zero-based index of parameter</param>
        /// <param name="nInfo">The information the caller wants to obtain</param>
        /// <returns>Operation enumErrorCodes + String requested in nInfo VST parameter</returns>
        public String ProgramParamGetInfo(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex, Int16 nParamIndex, enumVstParamInfo nInfo)
        {
            char[] charArray = new char[255];

            // Same buffer and return rule as GetInfoString: 0 is success, anything else is the
            // error code and an empty string is returned.
            int nResult = m_djStudio.DJ.VSTProgramParamGetInfoDotNet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, nParamIndex, (Int16)nInfo, charArray, 255);

            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(charArray).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }

        /// <summary>Retrieve the name of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <returns>String containing the name of the program</returns>
        public String ProgramNameGet(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex)
        {
            char[] charArray = new char[255];

            // Same 255-character buffer and 0-means-success rule as the other string getters.
            int nResult = m_djStudio.DJ.VSTProgramNameGetDotNet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, charArray, 255);

            if (nResult == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strInfo = new string(charArray).Split('\0')[0];
                return strInfo.Trim();
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }

        /// <summary>Set the name of a program</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">VST unique identifier</param>
        /// <param name="nProgramIndex">The zero-based index of program to select.</param>
        /// <param name="strName">String containing the name of the program</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 ProgramNameSet(Int16 nPlayerIndex, int nIdVST, Int16 nProgramIndex, String strName)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTProgramNameSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST, nProgramIndex, strName);

            return (Int16) m_djStudio.m_errorLast;
        }


        /// <summary>Flush pending VST events, in both directions (i.e., to plug-in and to audio engine callbacks)</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">
        ///VST unique identifier: This ID can be also -1. If so, the current player VST will be the one that must be flush.
        ///</param>
        /// <returns>Operation enumErrorCodes</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Int16 Flush(Int16 nPlayerIndex, int nIdVST)
        {
            // nIdVST may be -1 to flush the player's current VST; effect and instrument flushing
            // share VSTFlush.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTFlush((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);

            return (Int16) m_djStudio.m_errorLast;
        }


        /// <summary>Flush pending VST events, in both directions (i.e., to plug-in and to audio engine callbacks)</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nIdVST">
        ///VST unique identifier: This ID can be also -1. If so, the current player VST will be the one that must be flush.
        ///</param>
        /// <returns>Operation enumErrorCodes</returns>
        public Int16 EffectFlush(Int16 nPlayerIndex, int nIdVST)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTFlush((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIdVST);

            return (Int16) m_djStudio.m_errorLast;
        }


        /// <summary>Initialize a MIDI instrument with given properties</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="strPathname">VST pathname file</param>
        /// <param name="nFrequency">
        /// The sampling frequency in Hzs, i.e.: 44100
        /// </param>
        /// <param name="nChannels">
        /// The number of output channels to use (1 or 2)
        /// </param>
        public int InstrumentLoad(Int16 nPlayerIndex, String strPathname, int nFrequency, Int16 nChannels)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false); //set the VST pathname as passed without "unicode:" if not required

            // Returns the new identifier, or 0 on failure with the reason taken from the engine;
            // nChannels is 1 or 2.
            int nIdVST = m_djStudio.DJ.VSTCreateMidiInstrument((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname, nFrequency, nChannels);

            if (nIdVST == 0) m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetLastError();


            return nIdVST;
        }


        /// <summary>Deallocates a previously initialized MIDI instrument</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        public enumErrorCodes InstrumentFree(Int16 nPlayerIndex)
        {
            // Freed per player, not per identifier, so it releases whatever instrument that player
            // holds.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTFreeMidiInstrument((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            return m_djStudio.m_errorLast;
        }


        /// <summary>Retrieve the current VST type.</summary>
        /// <param name="nIdVST">VST identifier</param>
        /// <param name="nType">Enum with the current type</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes GetType(int nIdVST, ref enumVstTypes nType)
        {
            int nVstType = 0;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTGetType(nIdVST, ref nVstType);

            // nType is written even when the call fails, in which case it reflects the 0 the local
            // was initialised with.
            nType = (enumVstTypes) nVstType;

            return m_djStudio.m_errorLast;
        }


        /// <summary>Apply a midi event to the VST instrument</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nMidiEvent">The Midi event (i.e.: MME_NOTE_ON, MME_NOTE_OFF, and so on)</param>
        /// <param name="nMidiParam1">A param (i.e.: The note, etc)</param>
        /// <param name="nMidiParam2">Other param (i.e.: The velocity, etc)</param>
        /// <param name="nMidiChannel">
        /// The index of channel where apply the midi event (0-15)
        /// </param>
        /// <returns>Operation enumErrorCodes</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes InstrumentEventApply(Int16 nPlayerIndex, enumMidiEvents nMidiEvent, int nMidiParam1, int nMidiParam2, Int16 nMidiChannel)
        {
            // The event enum is narrowed to Int16 for the engine; nMidiChannel is expected in 0 to
            // 15.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTInstrumentEventApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (Int16)nMidiEvent,
                nMidiParam1, nMidiParam2, nMidiChannel);

            return m_djStudio.m_errorLast;
        }


        /// <summary>Apply a midi event to the VST instrument</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nMidiEvent">The Midi event (i.e.: MME_NOTE_ON, MME_NOTE_OFF, and so on)</param>
        /// <param name="nMidiParam1">A param (i.e.: The note, etc)</param>
        /// <param name="nMidiParam2">Other param (i.e.: The velocity, etc)</param>
        /// <param name="nMidiChannel">
        /// The index of channel where apply the midi event (0-15)
        /// </param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes InstrumentStreamEventApply(Int16 nPlayerIndex, enumMidiStreamEvents nMidiEvent, int nMidiParam1, int nMidiParam2, Int16 nMidiChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTInstrumentStreamEventApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (Int16)nMidiEvent,
                nMidiParam1, nMidiParam2, nMidiChannel);

            return m_djStudio.m_errorLast;
        }


        /// <summary>Apply a MIDI event as raw, to the mix system</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="nByte0"><para>MIDI raw data (Byte 0)</para></param>
        /// <param name="nByte1"><para>MIDI raw data (Byte 1), usually used for store a note value</para></param>
        /// <param name="nByte2"><para>MIDI raw data (Byte 2), usually used for store a velocity value</para></param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes InstrumentEventRawApply(Int16 nPlayerIndex, byte nByte0, byte nByte1, byte nByte2)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTInstrumentEventRawApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nByte0, nByte1, nByte2);

            return m_djStudio.m_errorLast;
        }


        /// <summary>Apply a MIDI SysEx event as raw, to the mix system</summary>
        /// <param name="nPlayerIndex">Player index to use (0 and 1)</param>
        /// <param name="pBuffer">Buffer with the data referent to the MIDI SysEx event to apply</param>
        /// <param name="nBufferLength">Indicates the length in bytes of pBuffer</param>
        /// <returns>Operation enumErrorCodes</returns>
        public enumErrorCodes InstrumentEventSysExRawApply(Int16 nPlayerIndex, char[] pBuffer, int nBufferLength)
        {
            // nBufferLength is passed separately and is not checked against pBuffer's length here.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.VSTInstrumentEventSysExRawApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                pBuffer, nBufferLength);

            return m_djStudio.m_errorLast;
        }
        #endregion MM-VST
    }
}
