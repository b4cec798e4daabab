/*
 * Reads and writes per-player DirectX effect settings (distortion, echo, flanger, gargle,
 * parametric EQ, I3DL2 reverb and Waves reverb) by copying fields between the public effect
 * objects and the _DLL structures passed by ref to the native DJ engine. Setters run CheckParam on
 * each field inside a try block, and an ArgumentException ends the call with
 * ERR_VALUE_OUT_OF_RANGE before any structure is built or the engine is called. Getters call the
 * engine first and copy fields back to the caller only when it returns SUCCESS. Every path stores
 * its result in m_errorLast before returning it, so that shared field matches the value the last
 * call returned. Player indexes always pass through GetInternalPlayerIndex before reaching the
 * engine. Every method except the Waves reverb setter has a named twin, such as
 * SetDirectXEffectParamsEcho, that runs the same steps as its overload.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalteBex;

namespace AudioDjStudio
{
    public partial class AudioDjStudio : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Validates the five distortion fields, copies them into an EffectsDistortion_DLL and
        /// hands that to DJ.SetDMODistortionParameters for the mapped player. All the checks come
        /// before the structure is built, so one bad field means the engine receives none of the
        /// five values, not even the valid ones, and the effect keeps whatever settings it had.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsDistortion fx)
        {
            // The checks run in the order written, and the first one that throws skips the rest.
            // For example, Edge 50 with Gain -70 gets past the Edge check, but -70 lies below the
            // Gain lower limit of -60, so the three frequency fields are never examined.
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0, 100);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60, 0);
                // Bandwidth, center frequency and pre-lowpass cutoff share the same limits, 100
                // and 8000, while Gain is the only distortion field whose limits are zero or
                // below.
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100, 8000);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100, 8000);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100, 8000);
            }
            catch (ArgumentException)
            {
                // Only ArgumentException is caught here; any other exception from CheckParam
                // leaves the method with m_errorLast unchanged. The range error is written to
                // m_errorLast as well as returned, so code that reads the last error later sees
                // it.
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // The structure is built only after every check has passed. It is a new local each
            // call, so nothing from an earlier call carries over, and each field is copied by name
            // from fx.
            EffectsDistortion_DLL DXdistortion = new EffectsDistortion_DLL();
            DXdistortion.Gain = fx.Gain;
            DXdistortion.Edge = fx.Edge;
            DXdistortion.PostEqCenterFrequency = fx.PostEqCenterFrequency;
            DXdistortion.PostEqBandwidth = fx.PostEqBandwidth;
            DXdistortion.PreLowpassCutoff = fx.PreLowpassCutoff;

            // The structure is passed by ref, so the engine may read and write it. Any values
            // written back are dropped because DXdistortion is local. The engine's return value is
            // cast straight to enumErrorCodes and becomes both m_errorLast and the result.
            m_errorLast = (enumErrorCodes)DJ.SetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXdistortion);
            return m_errorLast;
        }

        /// <summary>
        /// Runs the same checks, copy and engine call as the EffectsDistortion overload of
        /// SetDirectXEffectParams. A change to limits or fields in one needs the same change here,
        /// or the two entry points will accept different input.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsDistortion(Int16 nPlayerIndex, EffectsDistortion fx)
        {
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0, 100);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60, 0);
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100, 8000);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100, 8000);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100, 8000);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsDistortion_DLL DXdistortion = new EffectsDistortion_DLL();
            DXdistortion.Gain = fx.Gain;
            DXdistortion.Edge = fx.Edge;
            DXdistortion.PostEqCenterFrequency = fx.PostEqCenterFrequency;
            DXdistortion.PostEqBandwidth = fx.PostEqBandwidth;
            DXdistortion.PreLowpassCutoff = fx.PreLowpassCutoff;

            m_errorLast = (enumErrorCodes)DJ.SetDMODistortionParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXdistortion);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsEcho fx)
        {
            // The engine fills a new, default EffectsEcho_DLL through ref. The caller's fx is
            // never sent, so its current contents have no effect on what is read back.
            EffectsEcho_DLL DXecho = new EffectsEcho_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXecho);
            // On any result other than SUCCESS, the method returns before touching fx, so the
            // caller's object keeps its previous values. Callers must check the return code before
            // trusting fx.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.WetDryMix = DXecho.WetDryMix;
            // The values are copied without range checks, so whatever the engine reports reaches
            // the caller even if the matching setter would reject it.
            fx.Feedback = DXecho.Feedback;
            fx.LeftDelay = DXecho.LeftDelay;
            fx.RightDelay = DXecho.RightDelay;
            fx.PanDelay = DXecho.PanDelay;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsEcho(Int16 nPlayerIndex, ref EffectsEcho fx)
        {
            // Same steps as the EffectsEcho overload of GetDirectXEffectParams: engine read first,
            // and fields copied only on SUCCESS.
            EffectsEcho_DLL DXecho = new EffectsEcho_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXecho);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.WetDryMix = DXecho.WetDryMix;
            fx.Feedback = DXecho.Feedback;
            fx.LeftDelay = DXecho.LeftDelay;
            fx.RightDelay = DXecho.RightDelay;
            fx.PanDelay = DXecho.PanDelay;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsEcho fx)
        {
            // Checks five echo fields before building an EffectsEcho_DLL for
            // DJ.SetDMOEchoParameters. The two delays have a lower limit of 1, so a LeftDelay of 0
            // falls below it. When CheckParam throws for that value, the engine is not called and
            // the method returns ERR_VALUE_OUT_OF_RANGE.
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0, 100);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1, 2000);
                // PanDelay has the limits 0 and 1, the narrowest range in the echo checks.
                // Feedback and WetDryMix both use 0 and 100.
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0, 1);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1, 2000);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // The copy order (WetDryMix first) differs from the check order. That has no effect
            // because nothing runs between the assignments, and only the finished structure
            // reaches the engine.
            EffectsEcho_DLL DXecho = new EffectsEcho_DLL();
            DXecho.WetDryMix = fx.WetDryMix;
            DXecho.Feedback = fx.Feedback;
            DXecho.LeftDelay = fx.LeftDelay;
            DXecho.RightDelay = fx.RightDelay;
            DXecho.PanDelay = fx.PanDelay;

            // The struct goes to the engine by ref. Anything the engine writes into it is lost
            // when the local goes out of scope, and the caller's fx is never updated by a setter.
            m_errorLast = (enumErrorCodes)DJ.SetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXecho);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsEcho(Int16 nPlayerIndex, EffectsEcho fx)
        {
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0, 100);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1, 2000);
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0, 1);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1, 2000);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsEcho_DLL DXecho = new EffectsEcho_DLL();
            DXecho.WetDryMix = fx.WetDryMix;
            DXecho.Feedback = fx.Feedback;
            DXecho.LeftDelay = fx.LeftDelay;
            DXecho.RightDelay = fx.RightDelay;
            DXecho.PanDelay = fx.PanDelay;

            m_errorLast = (enumErrorCodes)DJ.SetDMOEchoParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXecho);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsFlanger fx)
        {
            // The engine fills a new EffectsFlanger_DLL with all seven flanger fields. Nothing
            // from the caller's fx is sent in.
            EffectsFlanger_DLL DXfx = new EffectsFlanger_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXfx);
            // A failed engine read leaves fx exactly as the caller passed it, and the same failure
            // code is both stored and returned.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.WetDryMix = DXfx.WetDryMix;
            // All seven fields are copied one to one under the same names, with no scaling or
            // range checks on the way out.
            fx.Depth = DXfx.Depth;
            fx.Feedback = DXfx.Feedback;
            fx.Frequency = DXfx.Frequency;
            fx.Waveform = DXfx.Waveform;
            fx.Delay = DXfx.Delay;
            fx.Phase = DXfx.Phase;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsFlanger(Int16 nPlayerIndex, ref EffectsFlanger fx)
        {
            // Same steps as the EffectsFlanger overload of GetDirectXEffectParams.
            EffectsFlanger_DLL DXfx = new EffectsFlanger_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXfx);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.WetDryMix = DXfx.WetDryMix;
            fx.Depth = DXfx.Depth;
            fx.Feedback = DXfx.Feedback;
            fx.Frequency = DXfx.Frequency;
            fx.Waveform = DXfx.Waveform;
            fx.Delay = DXfx.Delay;
            fx.Phase = DXfx.Phase;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsFlanger fx)
        {
            // Checks seven flanger fields before any native call.
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0, 4);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0, 100);
                // Feedback is the only flanger field whose limits are symmetric around zero, -99
                // and 99. A value of -50 lies inside them, while 120 lies above the upper limit.
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0, 10);
                // Delay and Phase share the limits 0 and 4, and Waveform is held to 0 and 1.
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // Built only once every check has passed, so an out-of-range value never reaches
            // SetDMOFlangerParameters.
            EffectsFlanger_DLL DXfx = new EffectsFlanger_DLL();
            DXfx.WetDryMix = fx.WetDryMix;
            DXfx.Depth = fx.Depth;
            DXfx.Feedback = fx.Feedback;
            DXfx.Frequency = fx.Frequency;
            DXfx.Waveform = fx.Waveform;
            DXfx.Delay = fx.Delay;
            DXfx.Phase = fx.Phase;

            // The engine result is cast to enumErrorCodes and kept in m_errorLast for later reads
            // of the last error.
            m_errorLast = (enumErrorCodes)DJ.SetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXfx);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsFlanger(Int16 nPlayerIndex, EffectsFlanger fx)
        {
            // Same as the EffectsFlanger overload of SetDirectXEffectParams, so any change to a
            // limit or a field must be made in both.
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0, 4);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0, 100);
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0, 10);
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsFlanger_DLL DXfx = new EffectsFlanger_DLL();
            DXfx.WetDryMix = fx.WetDryMix;
            DXfx.Depth = fx.Depth;
            DXfx.Feedback = fx.Feedback;
            DXfx.Frequency = fx.Frequency;
            DXfx.Waveform = fx.Waveform;
            DXfx.Delay = fx.Delay;
            DXfx.Phase = fx.Phase;

            m_errorLast = (enumErrorCodes)DJ.SetDMOFlangerParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXfx);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsGargle fx)
        {
            // The engine fills only the two gargle fields, RateHz and WaveShape, into this local
            // struct.
            EffectsGargle_DLL GXGargle = new EffectsGargle_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref GXGargle);
            // On failure the caller's RateHz and WaveShape stay unchanged.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.RateHz = GXGargle.RateHz;
            fx.WaveShape = GXGargle.WaveShape;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsGargle(Int16 nPlayerIndex, ref EffectsGargle fx)
        {
            // Same steps as the EffectsGargle overload of GetDirectXEffectParams.
            EffectsGargle_DLL GXGargle = new EffectsGargle_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref GXGargle);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.RateHz = GXGargle.RateHz;
            fx.WaveShape = GXGargle.WaveShape;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsGargle fx)
        {
            // RateHz has the limits 1 and 1000, so a rate of 0 falls below them. WaveShape is held
            // to 0 and 1.
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1, 1000);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // Filled only after both checks pass. The local name stands as written and refers to
            // the gargle structure.
            EffectsGargle_DLL DXder = new EffectsGargle_DLL();
            DXder.RateHz = fx.RateHz;
            DXder.WaveShape = fx.WaveShape;

            // Sends both gargle values in one call, so RateHz and WaveShape are always updated
            // together.
            m_errorLast = (enumErrorCodes)DJ.SetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXder);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsGargle(Int16 nPlayerIndex, EffectsGargle fx)
        {
            // Same as the EffectsGargle overload of SetDirectXEffectParams.
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1, 1000);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsGargle_DLL DXder = new EffectsGargle_DLL();
            DXder.RateHz = fx.RateHz;
            DXder.WaveShape = fx.WaveShape;

            m_errorLast = (enumErrorCodes)DJ.SetDMOGargleParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXder);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsParamEq fx)
        {
            // The engine fills Center, Bandwidth and Gain for the mapped player's parametric EQ.
            EffectsParamEq_DLL DXEQ = new EffectsParamEq_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXEQ);
            // A non-SUCCESS result returns before any field of fx is written.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.Center = DXEQ.Center;
            fx.Bandwidth = DXEQ.Bandwidth;
            fx.Gain = DXEQ.Gain;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsParamEq(Int16 nPlayerIndex, ref EffectsParamEq fx)
        {
            // Same steps as the EffectsParamEq overload of GetDirectXEffectParams.
            EffectsParamEq_DLL DXEQ = new EffectsParamEq_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXEQ);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.Center = DXEQ.Center;
            fx.Bandwidth = DXEQ.Bandwidth;
            fx.Gain = DXEQ.Gain;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsParamEq fx)
        {
            // Checks Bandwidth against 1 and 36, Center against 80 and 16000, and Gain against -15
            // and 15. For example, a Center of 50 falls below 80, so the check stops there and
            // Gain is never examined.
            try
            {
                CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1, 36);
                CheckParam("EffectsParamEq.Center", fx.Center, 80, 16000);
                CheckParam("EffectsParamEq.Gain", fx.Gain, -15, 15);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // The copy puts Center first, while the checks put Bandwidth first. The order is
            // immaterial because the structure only leaves this method whole.
            EffectsParamEq_DLL DXEQ = new EffectsParamEq_DLL();
            DXEQ.Center = fx.Center;
            DXEQ.Bandwidth = fx.Bandwidth;
            DXEQ.Gain = fx.Gain;

            // The returned code is stored before it is returned, matching every other path in
            // these methods.
            m_errorLast = (enumErrorCodes)DJ.SetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXEQ);
            return m_errorLast;
        }// EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsParamEq(Int16 nPlayerIndex, EffectsParamEq fx)
        {
            // Same as the EffectsParamEq overload of SetDirectXEffectParams, so limits must be
            // changed in both.
            try
            {
                CheckParam("EffectsParamEq.Bandwidth", fx.Bandwidth, 1, 36);
                CheckParam("EffectsParamEq.Center", fx.Center, 80, 16000);
                CheckParam("EffectsParamEq.Gain", fx.Gain, -15, 15);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsParamEq_DLL DXEQ = new EffectsParamEq_DLL();
            DXEQ.Center = fx.Center;
            DXEQ.Bandwidth = fx.Bandwidth;
            DXEQ.Gain = fx.Gain;

            m_errorLast = (enumErrorCodes)DJ.SetDMOParamEqParameters(GetInternalPlayerIndex(nPlayerIndex), ref DXEQ);
            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx)
        {
            // The engine fills all twelve I3DL2 reverb fields into this local struct.
            EffectsInteractive3DLevel2Reverb_DLL DXReverb = new EffectsInteractive3DLevel2Reverb_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref DXReverb);
            // On failure none of the twelve fields of fx is written, so the caller never gets a
            // half-updated reverb.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.Room = DXReverb.Room;
            // The names differ only in case between the two types, RoomHF here and RoomHf in fx,
            // and likewise HFReference and HfReference below. Renaming either side must keep these
            // pairings.
            fx.RoomHf = DXReverb.RoomHF;
            fx.RoomRolloffFactor = DXReverb.RoomRolloffFactor;
            fx.DecayTime = DXReverb.DecayTime;
            fx.DecayHfRatio = DXReverb.DecayHfRatio;
            fx.Reflections = DXReverb.Reflections;
            fx.ReflectionsDelay = DXReverb.ReflectionsDelay;
            fx.Reverb = DXReverb.Reverb;
            fx.ReverbDelay = DXReverb.ReverbDelay;
            fx.Diffusion = DXReverb.Diffusion;
            fx.Density = DXReverb.Density;
            fx.HfReference = DXReverb.HFReference;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsL2Reverb(Int16 nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx)
        {
            // Same steps as the EffectsInteractive3DLevel2Reverb overload of
            // GetDirectXEffectParams.
            EffectsInteractive3DLevel2Reverb_DLL DXReverb = new EffectsInteractive3DLevel2Reverb_DLL();

            // call into dj engine dll to retreive DirectX parameters
            m_errorLast = (enumErrorCodes)DJ.GetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref DXReverb);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            // populte output parameter so host app can access them
            fx.Room = DXReverb.Room;
            fx.RoomHf = DXReverb.RoomHF;
            fx.RoomRolloffFactor = DXReverb.RoomRolloffFactor;
            fx.DecayTime = DXReverb.DecayTime;
            fx.DecayHfRatio = DXReverb.DecayHfRatio;
            fx.Reflections = DXReverb.Reflections;
            fx.ReflectionsDelay = DXReverb.ReflectionsDelay;
            fx.Reverb = DXReverb.Reverb;
            fx.ReverbDelay = DXReverb.ReverbDelay;
            fx.Diffusion = DXReverb.Diffusion;
            fx.Density = DXReverb.Density;
            fx.HfReference = DXReverb.HFReference;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsInteractive3DLevel2Reverb fx)
        {
            // Checks the twelve reverb fields in alphabetical order, not in copy order, so the
            // first field reported is the alphabetically earliest one that throws. For example,
            // with both Room 500 and DecayTime 30 out of range, only DecayTime is reached.
            try
            {
                // Some limits here are fractional floats: DecayHfRatio has the limits 0.1 and 2,
                // and DecayTime 0.1 and 20.
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20, 20000);
                // Reflections has an upper limit of 1000 and Reverb one of 2000, while Room and
                // RoomHf top out at 0. All four share the lower limit of -10000.
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000, 1000);
                // The two delays have small fractional upper limits, 0.3 for ReflectionsDelay and
                // 0.1 for ReverbDelay. A ReverbDelay of 0.2 passes the ReflectionsDelay-sized
                // range but lies above its own upper limit.
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0, 0.3f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000, 2000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0, 0.1f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0, 10);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // Built only after all twelve checks pass, so SetDMOI3DL2Parameters never receives a
            // partly validated structure.
            EffectsInteractive3DLevel2Reverb_DLL DXReverb = new EffectsInteractive3DLevel2Reverb_DLL();
            DXReverb.Room = fx.Room;
            // Fields map to differently cased DLL names: RoomHf goes to RoomHF here, and
            // HfReference goes to HFReference below.
            DXReverb.RoomHF = fx.RoomHf;
            DXReverb.RoomRolloffFactor = fx.RoomRolloffFactor;
            DXReverb.DecayTime = fx.DecayTime;
            DXReverb.DecayHfRatio = fx.DecayHfRatio;
            DXReverb.Reflections = fx.Reflections;
            DXReverb.ReflectionsDelay = fx.ReflectionsDelay;
            DXReverb.Reverb = fx.Reverb;
            DXReverb.ReverbDelay = fx.ReverbDelay;
            DXReverb.Diffusion = fx.Diffusion;
            DXReverb.Density = fx.Density;
            DXReverb.HFReference = fx.HfReference;

            // The result is stored in m_errorLast and returned unchanged.
            m_errorLast = (enumErrorCodes)DJ.SetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref DXReverb);
            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParamsL2Reverb(Int16 nPlayerIndex, EffectsInteractive3DLevel2Reverb fx)
        {
            // Same as the EffectsInteractive3DLevel2Reverb overload of SetDirectXEffectParams, so
            // all twelve limits must stay in step between the two.
            try
            {
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20, 20000);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000, 1000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0, 0.3f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000, 2000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0, 0.1f);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0, 10);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            EffectsInteractive3DLevel2Reverb_DLL DXReverb = new EffectsInteractive3DLevel2Reverb_DLL();
            DXReverb.Room = fx.Room;
            DXReverb.RoomHF = fx.RoomHf;
            DXReverb.RoomRolloffFactor = fx.RoomRolloffFactor;
            DXReverb.DecayTime = fx.DecayTime;
            DXReverb.DecayHfRatio = fx.DecayHfRatio;
            DXReverb.Reflections = fx.Reflections;
            DXReverb.ReflectionsDelay = fx.ReflectionsDelay;
            DXReverb.Reverb = fx.Reverb;
            DXReverb.ReverbDelay = fx.ReverbDelay;
            DXReverb.Diffusion = fx.Diffusion;
            DXReverb.Density = fx.Density;
            DXReverb.HFReference = fx.HfReference;

            m_errorLast = (enumErrorCodes)DJ.SetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref DXReverb);

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParams(Int16 nPlayerIndex, ref EffectsWavesReverb fx)
        {
            // The engine fills the four Waves reverb fields into this local struct.
            EffectsWavesReverb_DLL WavesReverb = new EffectsWavesReverb_DLL();

            m_errorLast = (enumErrorCodes)DJ.GetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref WavesReverb);
            // A failed read returns before any of the four fields of fx is written.
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            fx.InGain = WavesReverb.InGain;
            fx.ReverbMix = WavesReverb.ReverbMix;
            fx.ReverbTime = WavesReverb.ReverbTime;
            // The only field whose name differs between the two types: HighFreqRTRatio on the DLL
            // side becomes HighFrequencyRtRatio on fx.
            fx.HighFrequencyRtRatio = WavesReverb.HighFreqRTRatio;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes GetDirectXEffectParamsWavesReverb(Int16 nPlayerIndex, ref EffectsWavesReverb fx)
        {
            // Same steps as the EffectsWavesReverb overload of GetDirectXEffectParams.
            EffectsWavesReverb_DLL WavesReverb = new EffectsWavesReverb_DLL();
            m_errorLast = (enumErrorCodes)DJ.GetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref WavesReverb);
            if (m_errorLast != enumErrorCodes.SUCCESS)
                return m_errorLast;

            fx.InGain = WavesReverb.InGain;
            fx.ReverbMix = WavesReverb.ReverbMix;
            fx.ReverbTime = WavesReverb.ReverbTime;
            fx.HighFrequencyRtRatio = WavesReverb.HighFreqRTRatio;

            return m_errorLast;
        }
        // EDITOR SHOWS / HIDES MENU ITEM
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes SetDirectXEffectParams(Int16 nPlayerIndex, EffectsWavesReverb fx)
        {
            // HighFrequencyRtRatio has the limits 0 and 0.999f. InGain and ReverbMix share -96 and
            // 0, and ReverbTime has 0 and 3000. For example, a ReverbMix of 6 lies above its upper
            // limit of 0, so ReverbTime is not examined.
            try
            {
                CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0, 0.999f);
                CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0, 3000);
            }
            catch (ArgumentException)
            {
                m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_errorLast;
            }

            // Built after all four checks pass, with HighFrequencyRtRatio copied into the DLL
            // field HighFreqRTRatio.
            EffectsWavesReverb_DLL WavesReverb = new EffectsWavesReverb_DLL();
            WavesReverb.InGain = fx.InGain;
            WavesReverb.ReverbMix = fx.ReverbMix;
            WavesReverb.ReverbTime = fx.ReverbTime;
            WavesReverb.HighFreqRTRatio = fx.HighFrequencyRtRatio;

            // Unlike every other method here, this setter has no named twin, so it is the only
            // place these four Waves reverb limits are enforced.
            m_errorLast = (enumErrorCodes)DJ.SetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref WavesReverb);
            return m_errorLast;
        }
    }
}
