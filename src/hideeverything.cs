/*
 * Fades an Image between two colors with LeanTween. Awake picks the starting color from
 * hideChoices. ShowitNow tweens to full_color over time seconds. HideitNow tweens to empty_color
 * and then destroys the whole GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class hideeverything : MonoBehaviour
{
	public enum enumhideChoices { Show, Hide };
	public Image theimage;
	public enumhideChoices hideChoices;

	public float time;
	public Color empty_color;
	public Color full_color;

	void Awake()
	{

		if (hideChoices == enumhideChoices.Show)
		{
			theimage.color = empty_color;
		}
		else if (hideChoices == enumhideChoices.Hide)
		{
			theimage.color = full_color;
		}


	}

	void Start()
	{

	}

	public void ShowitNow()
	{
		// The tween starts from the current color, so a call made mid-fade carries on from that
		// color.
		LeanTween.value(gameObject, theimage.color, full_color, time).setOnUpdate
		((Color val) => { theimage.color = val; }).setEase(LeanTweenType.easeInOutSine);
	}

	public void HideitNow()
	{
		LeanTween.value(gameObject, theimage.color, empty_color, time).setOnUpdate
		((Color val) => { theimage.color = val; }).setEase(LeanTweenType.easeInOutSine)
					.setOnComplete(HideitNow2);
	}

	private void HideitNow2()
	{
		Destroy(gameObject); 
	}
	// Update is called once per frame

	void Update()
	{




	}
}
