// A small working replacement for the NGUI members that the game calls: a panel's alpha, a
// label's text, a sprite's fill, and the position and scale tweens.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISprite : MonoBehaviour
{
	public float fillAmount = 1f;
}

/// <summary>
/// A played tween runs its factor from 0 to 1 (forward) or back to 0 (reverse) over duration
/// seconds of unscaled time, as NGUI's tweens ignore the time scale by default.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	float factor;
	int direction;

	public void PlayForward()
	{
		direction = 1;
	}

	public void PlayReverse()
	{
		direction = -1;
	}

	protected void Update()
	{
		if (direction == 0)
			return;
		factor = System.Math.Clamp(factor + direction * Time.unscaledDeltaTime / duration, 0f, 1f);
		Sample(factor);
		if (factor == 0f || factor == 1f)
			direction = 0;
	}

	protected abstract void Sample(float factor);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float factor)
	{
		transform.localPosition = Vector3.Lerp(from, to, factor);
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one, to = Vector3.one;

	protected override void Sample(float factor)
	{
		transform.localScale = Vector3.Lerp(from, to, factor);
	}
}
