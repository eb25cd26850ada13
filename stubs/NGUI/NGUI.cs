// Replacement of the NGUI interface kit, written for this project: the widgets the game's scripts set
// (labels, textures, sliders) and tweens that move alpha, position, rotation and scale over time in
// the frame loop. Only the members the scripts call. Not NGUI's code.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public float alpha = 1f;
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIBasicSprite : UIWidget
{
	public enum Flip { Nothing, Horizontally, Vertically, Both }
	public Flip flip = Flip.Nothing;
}

public class UITexture : UIBasicSprite
{
	public Texture mainTexture;
}

public class UIProgressBar : MonoBehaviour
{
	public float value;
}

public class UISlider : UIProgressBar { }

/// <summary>Moves a value from where it was to a target over a duration, in scaled game time unless
/// ignoreTimeScale (NGUI's default) is left on.</summary>
public abstract class UITweener : MonoBehaviour
{
	public bool ignoreTimeScale = true;
	public float duration;
	public float tweenFactor;

	protected static T begin<T>(GameObject go, float duration) where T : UITweener, new()
	{
		T comp = go.GetComponent<T>() ?? go.AddComponent<T>();
		comp.duration = duration;
		comp.tweenFactor = 0f;
		comp.capture();
		comp.enabled = true;
		return comp;
	}

	protected abstract void capture();
	protected abstract void sample(float factor);

	/// <summary>A zero duration lands at once, as NGUI does.</summary>
	protected void finishIfInstant() { if (duration <= 0f) { sample(1f); enabled = false; } }

	void Update()
	{
		float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		tweenFactor = duration > 0f ? System.Math.Min(1f, tweenFactor + dt / duration) : 1f;
		sample(tweenFactor);
		if (tweenFactor >= 1f) enabled = false;
	}
}

public class TweenAlpha : UITweener
{
	public float from, to;
	public float value
	{
		get { var w = GetComponent<UIWidget>(); return w != null ? w.alpha : own; }
		set { var w = GetComponent<UIWidget>(); if (w != null) w.alpha = value; else own = value; }
	}
	float own = 1f;
	protected override void capture() { from = value; }
	protected override void sample(float f) { value = Mathf.Lerp(from, to, f); }
	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		var comp = begin<TweenAlpha>(go, duration); comp.to = alpha; comp.finishIfInstant(); return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;
	protected override void capture() { from = transform.localPosition; }
	protected override void sample(float f) { transform.localPosition = Vector3.Lerp(from, to, f); }
	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		var comp = begin<TweenPosition>(go, duration); comp.to = pos; comp.finishIfInstant(); return comp;
	}
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;
	protected override void capture() { from = transform.localRotation.eulerAngles; }
	protected override void sample(float f) { transform.localRotation = Quaternion.Euler(Vector3.Lerp(from, to, f)); }
	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
	{
		var comp = begin<TweenRotation>(go, duration); comp.to = rot.eulerAngles; comp.finishIfInstant(); return comp;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from, to;
	protected override void capture() { from = transform.localScale; }
	protected override void sample(float f) { transform.localScale = Vector3.Lerp(from, to, f); }
	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		var comp = begin<TweenScale>(go, duration); comp.to = scale; comp.finishIfInstant(); return comp;
	}
}
