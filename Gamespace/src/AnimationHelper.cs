/*
 * Drives a legacy Animation component by hand. Init strips the component's clips and attaches one
 * chosen at random. Update advances a private clock and samples the pose at a fixed rate, only
 * while at least one given renderer is visible. At a clip's end, PingPong clips reverse direction
 * and other clips switch to another random clip. The static AllowSampling flag pauses every
 * instance at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimationHelper : MonoBehaviour
{
	private int _sampleRate = 15;
	private readonly List<AnimationClip> _clips = new List<AnimationClip>();
	private float _length;
	private Animation _animation;
	private float _time;
	private bool _inverseTime;
	private int _currentFrame;
	private float _frameDelay;
	private AnimationState _animationState;
	private Renderer[] _renderers;
	public static bool AllowSampling = true;
	
	public void Init(Animation anim, Renderer[] renderers, int sampleRate, bool randomize = true)
	{
		// Clips are collected before any are removed, so the removal loop doesn't change the
		// states being enumerated. With no clips, the component destroys itself.
		foreach (AnimationState state in anim)
		{
			_clips.Add(state.clip);
		}
		
		if (_clips.Count == 0)
		{
			Destroy(this);
			return;
		}
		
		_sampleRate = sampleRate;
		// With sampleRate 15, a frame lasts 1/15 s, so a time of 0.5 s falls in frame 7.
		_frameDelay = 1f / _sampleRate;
		_renderers = renderers;
		_animation = anim;
		_animation.Stop();
		
		foreach (var clip in _clips)
		{
			var rc = anim.GetClip(clip.name);
			
			if (rc)
			{
				anim.RemoveClip(clip);
			}
		}
		
		_animation.clip = null;
		_animationState = NextClip(randomize);
		SampleCurrentState(_time);
	}
	
	AnimationState NextClip(bool randomize)
	{
		if (_animation.clip != null)
		{
			_animation.RemoveClip(_animation.clip);
		}
		
		// Random.Range with ints excludes the upper bound, so any clip index can be picked,
		// including the clip just played.
		var nextClip = _clips[Random.Range(0, _clips.Count)];
		_animation.AddClip(nextClip, nextClip.name);
		_animation.clip = nextClip;
		_animation.playAutomatically = false;
		var nec = _animation[nextClip.name];
		nec.weight = 1;
		nec.enabled = true;
		_length = nec.length;
		
		if (randomize)
		{
			_time = Random.value * _length;
		}
		
		return nec;
	}
	
	void Update()
	{
		if (!AllowSampling)
		{
			return;
		}
		
		if ((_animation == null) || (_renderers.Length == 0))
		{
			return;
		}
		
		bool allow = false;
		for (int i = 0; i < _renderers.Length; i++)
		{
			allow |= _renderers[i].isVisible;
		}
		
		_time += Time.deltaTime * (_inverseTime ? -1 : 1);
		
		if (_time > _length || _time < 0f)
		{
			if (_animationState.wrapMode == WrapMode.PingPong)
			{
				if (_time < 0f)
				{
					_time = -_time;
				}
				else
				{
					// Reflects the overshoot back into the clip: with length 2 and time 2.3, the
					// new time is 1.7, and the direction then flips.
					_time = 2f * _length - _time;
				}
				
				SampleCurrentState(_time);
				// The wrap has already sampled this frame, so the regular frame sample below is
				// skipped.
				allow = false;
				_inverseTime = !_inverseTime;
			}
			else
			{
				SampleCurrentState(_length);
				_time = 0;
				_animationState = NextClip(false);
				allow = false;
			}
		}
		
		var frame = Mathf.FloorToInt(_time / _frameDelay);
		if (frame == _currentFrame || !allow)
		{
			return;
		}
		
		_currentFrame = frame;
		SampleCurrentState(_time);
	}
	
	void SampleCurrentState(float time)
	{
		if (_animationState == null)
		{
			return;
		}
		
		// The state is enabled only around Sample, so the Animation component never advances it on
		// its own between calls.
		_animationState.enabled = true;
		_animationState.time = time;
		_animation.Sample();
		_animationState.enabled = false;
	}
}
