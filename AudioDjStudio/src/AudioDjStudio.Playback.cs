namespace AudioDjStudio {
    using System;
    using System.ComponentModel;
    using JalteBex;
    
    
    public partial class AudioDjStudio {
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSound(short nPlayerIndex, string strPathname, bool bFast) {
            // The pathname goes through CheckUnicodePathname before any engine call.
            // m_bEnableMixingFeatures chooses the ForMixing entry point, and bFast chooses the
            // Fast variant, giving four possible engine calls.
            strPathname = this.CheckUnicodePathname(strPathname, false);
            if (this.m_bEnableMixingFeatures) {
                if (bFast) {
                    // Callers pass an index relative to this control, and m_nFirstPlayerID is
                    // added to reach the engine's player number: a first ID of 4 and an index of 1
                    // give player 5. The sum is cast to short, so it must stay within short range
                    // or it wraps. Every player method here maps the index the same way.
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
            }
            else {
                if (bFast) {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
            }
            // m_errorLast is overwritten on every call, successes included, so it reflects only
            // the latest operation.
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Loads the sound with the specified index and pathname.
        /// </summary>        
        public enumErrorCodes LoadSoundFast(short nPlayerIndex, string strPathname) {
            strPathname = this.CheckUnicodePathname(strPathname, false);
            if (this.m_bEnableMixingFeatures) {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSound(short nPlayerIndex, string strPathname, bool bFast, bool bMono) {
            // Three flags select one of eight engine entry points. Mixing chooses the ForMixing
            // family, bMono the InMono family and bFast the Fast variant. The non-mono branches
            // make the same calls as the three-argument LoadSound.
            strPathname = this.CheckUnicodePathname(strPathname, false);
            if (this.m_bEnableMixingFeatures) {
                if (bMono) {
                    if (bFast) {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoFastForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                    else {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                }
                else {
                    if (bFast) {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                    else {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                }
            }
            else {
                if (bMono) {
                    if (bFast) {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                    else {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMono(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                }
                else {
                    if (bFast) {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                    else {
                        this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                    }
                }
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Loads the specified pathname, and it will be player in mono mode.
        /// </summary>        
        public enumErrorCodes LoadSoundInMono(short nPlayerIndex, string strPathname, bool bFast) {
            // Same selection as the four-argument LoadSound with bMono set to true.
            strPathname = this.CheckUnicodePathname(strPathname, false);
            if (this.m_bEnableMixingFeatures) {
                if (bFast) {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoFastForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
            }
            else {
                if (bFast) {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMono(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
                }
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Loads the sound memory specified from the disk, and it will be player in mono mode. For use with Eax Wrapper.
        /// </summary>
        public enumErrorCodes LoadSoundForEax(short nPlayerIndex, string strPathname, bool bFast) {
            // m_bEnableMixingFeatures is not consulted here. This load always uses the non-mixing
            // mono entry points, whatever the control's mixing setting.
            strPathname = this.CheckUnicodePathname(strPathname, false);
            if (bFast) {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMonoFast(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundInMono(((short)((this.m_nFirstPlayerID + nPlayerIndex))), strPathname)));
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Loads the specified memory buffer in Sound Player.
        /// </summary>        
        public enumErrorCodes LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength) {
            // Memory loads have no pathname step. pBuffer and nBufferLength are handed to the
            // engine as given.
            if (this.m_bEnableMixingFeatures) {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFromMemoryForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFromMemory(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons. This method is the same as LoadSoundFromMemory() or LoadSoundFastFromMemory().
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength, bool bFast) {
            // With bFast false this makes the same engine calls as LoadSoundFromMemory, and with
            // true the same as LoadSoundFastFromMemory.
            if ((bFast == false)) {
                if (this.m_bEnableMixingFeatures) {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFromMemoryForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFromMemory(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
                }
            }
            else {
                if (this.m_bEnableMixingFeatures) {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastFromMemoryForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
                }
                else {
                    this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastFromMemory(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
                }
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Loads the specified memory buffer (this function does not start decoding the opened file)
        /// </summary>        
        public enumErrorCodes LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength) {
            if (this.m_bEnableMixingFeatures) {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastFromMemoryForMixing(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFastFromMemory(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength)));
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Load the sound specified in pBuffer to be player in synchronized mode. Wrapper will take care all synchronizing issues wit the rest of players.
        /// </summary>
        public enumErrorCodes LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int nBufferLength) {
            // Unlike the other loads, the mixing flag is passed to the engine as an argument
            // rather than choosing between two entry points.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.LoadSoundFromMemorySync(((short)((this.m_nFirstPlayerID + nPlayerIndex))), pBuffer, nBufferLength, this.m_bEnableMixingFeatures)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Starts playing the loaded sound. The sound is played in synchronized mode. All sound are mixed and 
        /// played with the same clock between the sounds, so they are played in perfect sync.
        /// </summary>
        public enumErrorCodes PlaySound(short nPlayerIndex) {
            // The loop flag is fixed at false here. PlaySoundLoop passes true to the same engine
            // call.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), false)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Starts playing the loaded sound, in a loop if bLoop is set. The sound is played in synchronized mode. All sound are mixed and 
        /// played with the same clock between the sounds, so they are played in perfect sync.
        /// </summary>    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes PlaySound(short nPlayerIndex, bool bLoop) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), bLoop)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Starts playing the loaded sound in a loop. The sound is played in synchronized mode. All sound are mixed and 
        /// played with the same clock between the sounds, so they are played in perfect sync.
        /// </summary>        
        public enumErrorCodes PlaySoundLoop(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), true)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes PlaySound(short nPlayerIndex, int nFromPosition, int nToPosition) {
            // A loop count of 0 is passed, which is exactly the call PlaySoundRange makes.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySoundFromTo(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nFromPosition, nToPosition, 0)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Starts playing the loaded sound from position (milliseconds) m_nFromPosition to position (milliseconds) m_nToPosition. The sound is played 
        /// in synchronized mode. All sound are mixed and played with the same clock between the sounds, so they are played in perfect sync.
        /// </summary>        
        public enumErrorCodes PlaySoundRange(short nPlayerIndex, int nFromPosition, int nToPosition) {
            // The loop count is fixed at 0. PlaySoundRangeLoop is the variant that forwards the
            // caller's count.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySoundFromTo(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nFromPosition, nToPosition, 0)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes PlaySound(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySoundFromTo(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nFromPosition, nToPosition, nLoopCount)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Starts playing the loaded sound from position (milliseconds) m_nFromPosition to position (milliseconds) m_nToPosition. The sound is played in synchronized 
        /// mode. All sound are mixed and played with the same clock between the sounds, so they are played in perfect sync
        /// </summary>        
        public enumErrorCodes PlaySoundRangeLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySoundFromTo(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nFromPosition, nToPosition, nLoopCount)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Moves the final position (milliseconds) of the range being played to m_nToPosition.
        /// </summary>
        public enumErrorCodes PlaySoundMoveFinalPos(short nPlayerIndex, int nToPosition) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PlaySoundFromToMoveEnd(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nToPosition)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Enables a loop between the specified positions (milliseconds) for the specified player.
        /// </summary>
        public enumErrorCodes PlaySoundEnableLoop(short nPlayerIndex, int nFromPosition, int nToPosition, int nLoopCount) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.EnableLoop(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nFromPosition, nToPosition, nLoopCount)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Removes the loop of the specified player.
        /// </summary>
        public enumErrorCodes PlaySoundDisableLoop(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.RemoveLoop(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short GetPlayerVolume(short nPlayerIndex) {
            // The linear scale is passed. A non-negative result is the volume. A negative one is an
            // error code that is both stored and returned, so the volume and the error share one
            // return value and must be told apart by sign.
            short tmpnRetVal = ((short)(this.DJ.GetPlayerVolume(((short)((this.m_nFirstPlayerID + nPlayerIndex))), (short)enumVolumeScales.SCALE_LINEAR)));
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return tmpnRetVal;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetPlayerVolume(short nPlayerIndex, enumVolumeScales nScaleType) {
            // A negative result is an error code rather than a volume. The float is truncated when
            // it becomes the enum, so -2.5 would be stored as code -2.
            float tmpfRetVal = this.DJ.GetPlayerVolume(((short)((this.m_nFirstPlayerID + nPlayerIndex))), ((short)(nScaleType)));
            if ((tmpfRetVal >= 0f)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return tmpfRetVal;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpfRetVal));
                // The error code is returned in place of the volume, widened back to float. Any
                // negative volume therefore means failure.
                return ((int)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetPlayerVolume(short nPlayerIndex, short nValue) {
            // The linear scale is passed, as in the short GetPlayerVolume. Only a negative result
            // counts as an error; zero and every positive result are reported as ERR_NOERROR.
            int tmpnRetVal = this.DJ.SetPlayerVolume(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nValue, (short)enumVolumeScales.SCALE_LINEAR);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short SetPlayerVolume(short nPlayerIndex, float fValue, enumVolumeScales nScaleType) {
            int tmpnRetVal = this.DJ.SetPlayerVolume(((short)((this.m_nFirstPlayerID + nPlayerIndex))), fValue, ((short)(nScaleType)));
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            // The return value is the stored error code as a short, not a volume. On success it is
            // the numeric value of ERR_NOERROR.
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short SetPlayerBalance(short nPlayerIndex, short nValue) {
            // Any non-negative engine result is reported as ERR_NOERROR. The result itself is not
            // returned, only the error code as a short.
            int tmpnRetVal = this.DJ.SetPlayerBalance(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short SetMixerMasterVolume(short nIndex, short nValue) {
            int tmpnRetVal = this.DJ.SetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME, nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short GetMixerMasterVolume(short nIndex) {
            // A non-negative value is the volume, cast to short. A negative one is an error code
            // returned in place of the volume.
            int tmpnRetVal = this.DJ.GetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ((short)(tmpnRetVal));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetMasterVolume(short nIndex, short nValue) {
            int tmpnRetVal = this.DJ.SetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME, nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerGetMasterVolume(short nIndex) {
            int tmpnRetVal = this.DJ.GetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ((short)(tmpnRetVal));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetMasterMute(short nIndex, bool bMute) {
            int tmpnRetVal = this.DJ.SetMixerMute(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME, bMute);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool MixerGetMasterMute(short nIndex) {
            // Any positive result means muted and zero means unmuted. On an error the method still
            // returns false, which cannot be told from unmuted without checking m_errorLast.
            short tmpnRetVal = this.DJ.GetMixerMute(nIndex, (int)enumSysVolumes.SYS_MASTER_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if ((tmpnRetVal > 0)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return false;
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short SetMixerWaveVolume(short nIndex, short nValue) {
            int tmpnRetVal = this.DJ.SetMixerVolume(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME, nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short GetMixerWaveVolume(short nIndex) {
            int tmpnRetVal = this.DJ.GetMixerVolume(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ((short)(tmpnRetVal));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetWaveVolume(short nIndex, short nValue) {
            int tmpnRetVal = this.DJ.SetMixerVolume(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME, nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerGetWaveVolume(short nIndex) {
            int tmpnRetVal = this.DJ.GetMixerVolume(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ((short)(tmpnRetVal));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetWaveMute(short nIndex, bool bMute) {
            int tmpnRetVal = this.DJ.SetMixerMute(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME, bMute);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool MixerGetWaveMute(short nIndex) {
            short tmpnRetVal = this.DJ.GetMixerMute(nIndex, (int)enumSysVolumes.SYS_WAVE_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if ((tmpnRetVal > 0)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return false;
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetMicrophoneVolume(short nIndex, short nValue) {
            int tmpnRetVal = this.DJ.SetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MICROPHONE_VOLUME, nValue);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerGetMicrophoneVolume(short nIndex) {
            int tmpnRetVal = this.DJ.GetMixerVolume(nIndex, (int)enumSysVolumes.SYS_MICROPHONE_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ((short)(tmpnRetVal));
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((short)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public short MixerSetMicrophoneMute(short nIndex, bool bMute) {
            int tmpnRetVal = this.DJ.SetMixerMute(nIndex, (int)enumSysVolumes.SYS_MICROPHONE_VOLUME, bMute);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
            }
            return ((short)(this.m_errorLast));
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool MixerGetMicrophoneMute(short nIndex) {
            short tmpnRetVal = this.DJ.GetMixerMute(nIndex, (int)enumSysVolumes.SYS_MICROPHONE_VOLUME);
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                if ((tmpnRetVal > 0)) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return false;
            }
        }
        
        /// <summary>
        /// Stops the sound with the index specified. This function overwrites the default StopSound. 
        /// </summary>
        public enumErrorCodes StopSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.StopSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Closes the sound with the index specified. This function overwrites the default CloseSound.
        /// </summary>        
        public enumErrorCodes CloseSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.CloseSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Pauses the sound with the index specified.
        /// </summary>        
        public enumErrorCodes PauseSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.PauseSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Resumes the sound with the index specified. AudioDjStudioX is being played in synchronized mode you don't have to worry about
        /// initial positions.
        /// </summary>
        public enumErrorCodes ResumeSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.ResumeSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Gets the current status of the player specified in nPlayerIndex.
        /// </summary>
        /// <returns>
        /// enumPlayerStatus:PLAYER_STATUS_STOPPED, PLAYER_STATUS_PLAYING or PLAYER_STATUS_PAUSED.
        /// </returns>
        public enumPlayerStatus GetPlayerStatus(short nPlayerIndex) {
            // The engine value is cast straight to enumPlayerStatus, and m_errorLast is not
            // updated.
            return ((enumPlayerStatus)(this.DJ.GetStatus(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
        }
        
        /// <summary>
        /// Returns the duration of the specified player. This function takes into account the playrate if there is
        /// any assigned to that player. It is extremely useful to work with different tempos and playrates. 
        /// - If you used SetTempoPerc(50), GetSoundDuration() gives you the duration * 2. 
        /// - If you used SetRatePerc(50), GetSoundDuration() gives you the duration / 2.
        /// - If you used SetTempoPerc(50) and SetRatePerc(50), those instructions cancel inside of the wrapper and you get the original duration.
        /// </summary>
        public int GetSoundDuration(short nPlayerIndex) {
            // GetSoundDurationForMix takes tempo and rate into account, so the result changes
            // whenever either changes. A non-negative value is the duration. A negative value is
            // an error code and is returned as it is, so check the sign or m_errorLast before
            // treating the result as a time.
            int tmpnSeconds = ((int)(this.DJ.GetSoundDurationForMix(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            if ((tmpnSeconds >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return tmpnSeconds;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnSeconds));
                return ((int)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// Returns the original duration of an specified player, without taking in account TempoPerc or RatePerc. If
        /// there are any TempoPerc nor RatePerc, this function returns the same value as GetSoundDuration().
        /// </summary>
        public int GetSoundOriginalDuration(short nPlayerIndex) {
            // Same sign rule as GetSoundDuration, but tempo and rate are ignored. A negative value
            // is the error code, not a duration.
            int tmpnSeconds = ((int)(this.DJ.GetSoundOriginalDuration(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            if ((tmpnSeconds >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return tmpnSeconds;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnSeconds));
                return ((int)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// Returns the duration of the specified player in string format. The string format returned is like m_szBuffer = hh:mm:ss:xx. This function takes in account
        /// tempos and playrates to calculate the duration of the loaded sound.
        /// </summary>
        public string GetFormattedSoundDuration(short nPlayerIndex) {
            // szBuffer is shared by every formatted-text call, and 20480 is the size passed to the
            // engine. The text is copied into a new string before returning so the next call can
            // reuse the buffer. A result of 0 means success; any other value is stored as the
            // error and an empty string is returned.
            uint tmpdwRetVal = this.DJ.GetFormattedSoundDurationForMix(((short)((this.m_nFirstPlayerID + nPlayerIndex))), this.szBuffer, 20480);
            if ((tmpdwRetVal == 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string tmpszRetVal = new string(this.szBuffer).Split('\0')[0];
                return tmpszRetVal.Trim();
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpdwRetVal));
                return "";
            }
        }
        
        /// <summary>
        /// Returns the original duration in string format, without taking in account TempoPerc or RatePerc. If
        /// there are any TempoPerc nor RatePerc, this function returns the same value as GetFormattedSoundDuration().
        /// </summary>
        public string GetFormattedSoundOriginalDuration(short nPlayerIndex) {
            // Same buffer and success rule as GetFormattedSoundDuration, but tempo and rate are
            // ignored.
            uint tmpdwRetVal = this.DJ.GetFormattedSoundOriginalDuration(((short)((this.m_nFirstPlayerID + nPlayerIndex))), this.szBuffer, 20480);
            if ((tmpdwRetVal == 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string tmpszRetVal = new string(this.szBuffer).Split('\0')[0];
                return tmpszRetVal.Trim();
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpdwRetVal));
                return "";
            }
        }
        
        /// <summary>
        /// This function has been left for compatibility reasons and being replaced by FromMsToFormattedTime(), which is much more 
        /// powerful since it accepts Real numbers as the first parameter of the function instead of just integers as this one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetFormattedTime(int nTimeInMs, bool bShowHour, bool bShowMs) {
            // nTimeInMs is cast to uint, so a negative time wraps: -1 becomes 4294967295 ms.
            // Format type 0 is passed.
            uint tmpdwRetVal = this.DJ.GetFormattedTime(0, ((uint)(nTimeInMs)), this.szBuffer, 20480, bShowHour, bShowMs);
            if ((tmpdwRetVal == 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Only the first 100 characters of szBuffer become the string, so longer output is
                // cut at 100.
                string tmpszRetVal = new string(this.szBuffer, 0, 100).Split('\0')[0];
                return tmpszRetVal.Trim();
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpdwRetVal));
                return "";
            }
        }
        
        /// <summary>
        /// Converts a time in milliseconds to a string following the format specified in the configuration file. (We speak here of
        /// total number of milliseconds and not only milliseconds "component). fTimeInMs could be a real number or an integer since it is a 
        /// double variable. bShowHour, bShowMs show/hide hours or milliseconds in the string returned. strHourSeparator, strMsSeparator are the strings 
        /// used to separate the seconds and milliseconds. nNumberOfMsDigits specifies the number of decimals that you want to get in your string for the milliseconds.
        /// </summary>
        public string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits) {
            // nNumberOfMsDigits is cast to short, so values outside short range wrap before they
            // reach the engine.
            int tmpdwRetVal = this.DJ.GetFormattedTimeFloat(fTimeInMs, this.szBuffer, 20480, bShowHour, bShowMs, strHourSeparator, strMsSeparator, ((short)(nNumberOfMsDigits)));
            if ((tmpdwRetVal == 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // Read is limited to 100 characters, as in GetFormattedTime.
                string tmpszRetVal = new string(this.szBuffer, 0, 100).Split('\0')[0];
                return tmpszRetVal.Trim();
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpdwRetVal));
                return "";
            }
        }
        
        /// <summary>
        /// Rewinds the sound specified by nPlayerIndex.
        /// </summary>        
        public enumErrorCodes RewindSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.RewindSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes RewindSoundWithFader(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.RewindSoundWithFader(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Forwards the sound specified by nPlayerIndex.
        /// </summary>
        public enumErrorCodes ForwardSound(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.ForwardSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ForwardSoundWithFader(short nPlayerIndex) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.ForwardSoundWithFader(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Moves the current play position to nOffset (time expressed as milliseconds).
        /// </summary>
        public enumErrorCodes SeekSound(short nPlayerIndex, int nOffset) {
            // nOffset is cast to uint, so a negative offset wraps to a very large position: -1
            // becomes 4294967295. SeekSoundFloat passes its double unchanged instead.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.SeekSound(((short)((this.m_nFirstPlayerID + nPlayerIndex))), ((uint)(nOffset)))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Moves the current play position to the specified position. This method accepts real numbers as the second parameter (previous SeekSound() function just supported
        /// integers as the second parameter). fOffset variable is expressed in milliseconds.
        /// </summary>
        public enumErrorCodes SeekSoundFloat(short nPlayerIndex, double fOffset) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.SeekSoundDouble(((short)((this.m_nFirstPlayerID + nPlayerIndex))), fOffset)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SeekSoundWithFader(short nPlayerIndex, uint nOffset) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.SeekSoundWithFader(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nOffset)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// Returns the current position time (expressed as milliseconds) of the specified player.
        /// </summary>
        public int GetCurrentPos(short nPlayerIndex) {
            int tmpnRetVal = ((int)(this.DJ.GetCurrentPos(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            if ((tmpnRetVal >= 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return tmpnRetVal;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpnRetVal));
                return ((int)(this.m_errorLast));
            }
        }
        
        /// <summary>
        /// Returns the Position as a string and stores the value of "m_strPos". m_strPos is formatted like "Current Position/Duration". Ej. "12:28/1:01:33.22"
        /// </summary>
        public string GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs) {
            // Same 100-character limit and the same rule that a result of 0 means success.
            uint tmpdwRetVal = this.DJ.GetCurrentPosString(((short)((this.m_nFirstPlayerID + nPlayerIndex))), bShowHour, bShowMs, this.szBuffer, 20480);
            if ((tmpdwRetVal == 0)) {
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string tmpszRetVal = new string(this.szBuffer, 0, 100).Split('\0')[0];
                return tmpszRetVal.Trim();
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(tmpdwRetVal));
                return "";
            }
        }
        
        /// <summary>
        /// Returns the current position of the specified player as a whole percentage of its duration.
        /// </summary>
        public short GetCurrentPercentage(short nPlayerIndex) {
            // The float percentage is truncated toward zero, so 42.9 becomes 42. Unlike most
            // methods here, m_errorLast is not updated.
            return ((short)(this.DJ.GetCurrentPercentage(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
        }
        
        /// <summary>
        /// This function retrieves the current position of the player specified by nPlayerIndex, as a percentage of its duration. Return values
        /// goes from 0.00 to 100.00.
        /// </summary>
        /// <returns>
        /// Percentage of its duration. Return values goes from 0.00 to 100.00.
        /// </returns>
        public float GetCurrentPercentageFloat(short nPlayerIndex) {
            // The engine value is returned unchanged and m_errorLast is left as it was.
            return this.DJ.GetCurrentPercentage(((short)((this.m_nFirstPlayerID + nPlayerIndex))));
        }
        
        /// <summary>
        /// If the parameter is set to true, the players will be rewinded when EOF is hit. Otherwise, players will not be rewinded when EOF is hit. 
        /// Default value: true.
        /// </summary>
        public void SetRewindOnEOF(bool bRewind) {
            // This applies only to players created so far, from m_nFirstPlayerID up to
            // m_nFirstPlayerID + m_nPlayersCreated - 1. When none have been created it does
            // nothing. Per-player results are discarded and m_errorLast is not changed.
            for (int i = 0; (i < this.m_nPlayersCreated); i++) {
                this.DJ.SetRewindOnEOF(((short)((this.m_nFirstPlayerID + i))), bRewind);
            }
        }
        
        /// <summary>
        /// Sets the automatic BPM analysis when a sound is loaded in any player. When this function is set to true, BPM analysis
        /// is calculated automatically and processed in an alternative thread. You always get the BPM value for free once the analysis
        /// is completed. Use GetSoundBPMAnalyzed to retrieve the BPM value. It is better to enable this feature than call later on 
        /// AnalyzeSoundBPM(), because sometimes the decoding of the sound, if not already done, is consuming the CPU and is delaying the 
        /// BPM analysis process. Automatic BPM analysis uses half of the processor. It can be enabled/disabled in live so you have full
        /// control when to enable or disable this feature. Automatic BPM analysis is disabled by default in order to save CPU resources.
        /// </summary>
        public void SetAutomaticBPM(bool bAutoBPM) {
            // This is one engine-wide switch with no player index. No result is recorded in
            // m_errorLast.
            this.DJ.SetAutomaticBPM(bAutoBPM);
        }
        
        /// <summary>
        /// Request the "BPM" analysis (Speed in Beats per Minute) for the specified player.
        /// </summary>
        public enumErrorCodes RequestSoundBPM(short nPlayerIndex) {
            // The analysis is requested for the mapped player only. The returned code says whether
            // the request was accepted.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.AnalyseSoundBPM(((short)((this.m_nFirstPlayerID + nPlayerIndex))))));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons. It is being replaced by nTriggerID parameter for SetTrigger() and SetTriggerFixedTime(), 
        /// which is receiving an extra parameter called sTrigger. This allows that several players can share the same trigger ID, which wasn't possible before since
        /// trigger event did not send any info of the player which triggered the event. 
        /// nPlayerIndex - player index.
        /// nTriggerID - it is a number to identify the trigger and receive it in the callback.
        /// nTriggerPos - trigger position expressed as milliseconds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos) {
            // nTriggerID and nTriggerPos (milliseconds) are passed unchanged. Only the player
            // index is mapped.
            this.m_errorLast = ((enumErrorCodes)(this.DJ.AddTrigger(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nTriggerID, nTriggerPos)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons. It is being replaced by nTriggerID parameter for SetTrigger() and SetTriggerFixedTime(), 
        /// which is receiving an extra parameter called sTrigger. This allows that several players can share the same trigger ID, which wasn't possible before since
        /// trigger event did not send any info of the player which triggered the event.
        /// nPlayerIndex - player index.
        /// nTriggerID - it is a number to identify the trigger and receive it in the callback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes RemoveTrigger(short nPlayerIndex, short nTriggerID) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.RemoveTrigger(((short)((this.m_nFirstPlayerID + nPlayerIndex))), nTriggerID)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetTempoPerc(short nPlayerIndex) {
            float ftmpRetVal = this.DJ.GetTempoPerc(((short)((this.m_nFirstPlayerID + nPlayerIndex))));
            if ((ftmpRetVal >= 0)) {
                // The engine reports tempo on a scale where 100 means unchanged, so 100 is
                // subtracted to give an offset: a raw 150 becomes 50, 100 becomes 0 and 80 becomes
                // -20. A negative raw value is an error code instead. In that case the caller gets
                // 0, which looks the same as an unchanged tempo, so only m_errorLast tells them
                // apart.
                ftmpRetVal = (ftmpRetVal - 100);
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ftmpRetVal;
            }
            else {
                // The float error value becomes the enum by truncation toward zero, so a
                // fractional value such as -3.7 would be stored as -3.
                this.m_errorLast = ((enumErrorCodes)(ftmpRetVal));
                return 0;
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetTempoPerc(short nPlayerIndex, float fTempoPerc) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.SetTempoPerc(((short)((this.m_nFirstPlayerID + nPlayerIndex))), fTempoPerc)));
            return this.m_errorLast;
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetRatePerc(short nPlayerIndex) {
            float ftmpRetVal = this.DJ.GetRatePerc(((short)((this.m_nFirstPlayerID + nPlayerIndex))));
            if ((ftmpRetVal >= 0)) {
                // Same 100-based scale as GetTempoPerc: a raw 125 is returned as 25. An error also
                // returns 0 here, so an error and an unchanged rate look alike unless m_errorLast
                // is checked.
                ftmpRetVal = (ftmpRetVal - 100);
                this.m_errorLast = enumErrorCodes.ERR_NOERROR;
                return ftmpRetVal;
            }
            else {
                this.m_errorLast = ((enumErrorCodes)(ftmpRetVal));
                return 0;
            }
        }
        
        /// <summary>
        /// This method has been left for compatibility reasons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetRatePerc(short nPlayerIndex, float fRatePerc) {
            this.m_errorLast = ((enumErrorCodes)(this.DJ.SetRatePerc(((short)((this.m_nFirstPlayerID + nPlayerIndex))), fRatePerc)));
            return this.m_errorLast;
        }
    }
}
