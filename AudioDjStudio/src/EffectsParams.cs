using System.Runtime.InteropServices;

namespace AudioDjStudio
{
	/// <summary>
	/// Parameters of the DirectX chorus effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsChorus
	{
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
		public float Phase;
	};

	/// <summary>
	/// Parameters of the DirectX compressor effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsCompressor
	{
		public float Gain;
		public float Attack;
		public float Release;
		public float Threshold;
		public float Ratio;
		public float Predelay;
	};

	/// <summary>
	/// Parameters of the DirectX distortion effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsDistortion
	{
		public float Gain;
		public float Edge;
		public float PostEqCenterFrequency;
		public float PostEqBandwidth;
		public float PreLowpassCutoff;
	};

	/// <summary>
	/// Parameters of the DirectX echo effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsEcho
	{
		public float WetDryMix;
		public float Feedback;
		public float LeftDelay;
		public float RightDelay;
		public float PanDelay;
	};

	/// <summary>
	/// Parameters of the DirectX flanger effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsFlanger
	{
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
		public float Phase;
	};

	/// <summary>
	/// Parameters of the DirectX gargle effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsGargle
	{
		public float RateHz;
		public float WaveShape;
	};

	/// <summary>
	/// Parameters of the DirectX parametric equalizer effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsParamEq
	{
		public float Center;
		public float Bandwidth;
		public float Gain;
	};

	/// <summary>
	/// Parameters of the DirectX I3DL2 reverb effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsInteractive3DLevel2Reverb
	{
		public float Room;
		public float RoomHf;
		public float RoomRolloffFactor;
		public float DecayTime;
		public float DecayHfRatio;
		public float Reflections;
		public float ReflectionsDelay;
		public float Reverb;
		public float ReverbDelay;
		public float Diffusion;
		public float Density;
		public float HfReference;
	};

	/// <summary>
	/// Parameters of the DirectX Waves reverb effect, read by GetDirectXEffectParams and written by
	/// SetDirectXEffectParams, which rejects a value out of range with ERR_VALUE_OUT_OF_RANGE.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct EffectsWavesReverb
	{
		public float InGain;
		public float ReverbMix;
		public float ReverbTime;
		public float HighFrequencyRtRatio;
	};
}
