/*
 * Shows player messages in two ways: a short timed text box drawn with the immediate-mode GUI, and
 * dialog panels cloned from prefabs under a parent the caller passes in. DisplayText arms the text
 * box, FixedUpdate counts it down and OnGUI draws it, and both steps act only while
 * TouchDotaConfig.isGameOpened is true. Each panel method clones its prefab, fills in its text and
 * wires its buttons, and every button listener destroys the panel after running any callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using QFramework;

public class GUIHelper : QMonoSingleton<GUIHelper>
{
	public Font myFont;

	/// <summary>
	/// How long the text box stays visible, in seconds; Awake sets it to 1. keepTimer counts down
	/// from it and is reset when the box hides.
	/// </summary>
	private float keepTime;

	private float keepTimer;

	private bool isEnable;

	private string context;

	private GUIStyle fontStyle;

	public Transform hitPanelTran;

	public Transform backLoginTran;

	public Transform commonPenalTran;

	private void Awake ()
	{
		Instance = this;
		isEnable = false;
		keepTime = 1f;
		keepTimer = keepTime;
		context = string.Empty;
	}

	private void Start ()
	{

	}

	private void Update ()
	{
	}

	private void FixedUpdate ()
	{
		Counter ();
	}

	private void OnGUI ()
	{
		if (isEnable && TouchDotaConfig.isGameOpened) {
			GUI.skin.box.font = myFont;
			// A fresh style is built from the box skin each frame, and CountRect reads its
			// fontSize, so this must come before the Box call.
			fontStyle = new GUIStyle (GUI.skin.box);
			fontStyle.fontSize = 35;
			GUI.contentColor = Color.white;

			GUI.Box (CountRect (), context, fontStyle);

			GUI.depth = 10000;
		}
	}

	private Rect CountRect ()
	{
		int stringLength = context.Length;
		// Width grows with character count: a 4-character text at size 35 gets 4 × 38.5 = 154 px
		// wide and 59.5 px tall, centered horizontally two thirds of the way down the screen.
		float m_rectWidth = stringLength * (1.1f * fontStyle.fontSize);
		float m_rectHeight = 1.7f * fontStyle.fontSize;
		Rect m_rect = new Rect (Screen.width / 2f - m_rectWidth / 2, Screen.height * (2.0f / 3.0f),
			          m_rectWidth, m_rectHeight);
		return m_rect;
	}

	private void Counter ()
	{
		if (isEnable && TouchDotaConfig.isGameOpened) {
			// The countdown runs only while the box is shown and the game is open, so closing the
			// game pauses it rather than ending it.
			if (keepTimer <= 0) {
				isEnable = false;
				keepTimer = keepTime;
			} else {
				keepTimer -= Time.fixedDeltaTime;
			}
		}
	}

	public void DisplayText (string text)
	{
		// Calling this while a message is already shown swaps the text but does not reset
		// keepTimer, so the new text gets only the time that is left.
		isEnable = true;
		context = text;
	}

	public void ShowAcountDiffPanel (Transform root, string text, int platform, UnityAction<int> FuncYes, UnityAction FuncNo)
	{
		Transform penalObj = Instantiate (hitPanelTran);
		penalObj.SetParent (root);
		penalObj.SetAsLastSibling ();
		penalObj.transform.localPosition = Vector3.zero;
		penalObj.transform.localScale = new Vector3 (1f, 1f, 1f);

		// These child paths must exist in the prefab, or GetComponent is called on a null Find
		// result and throws.
		Button closeButton = penalObj.Find ("button/close").GetComponent <Button> ();
		Button yesButton = penalObj.Find ("button/yes").GetComponent <Button> ();
		Button noButton = penalObj.Find ("button/no").GetComponent <Button> ();
		Text content = penalObj.Find ("text/content").GetComponent <Text> ();
		content.text = text;

		closeButton.onClick.AddListener (delegate {
			Destroy (penalObj.gameObject);
		});
		// With a null callback, the no or yes button gets no listener and leaves the panel open;
		// only the close button removes it.
		if (FuncNo != null) {
			noButton.onClick.AddListener (delegate {
				FuncNo ();
				Destroy (penalObj.gameObject);
			});
		}
		if (FuncYes != null) {
			yesButton.onClick.AddListener (delegate {
				FuncYes (platform);
				Destroy (penalObj.gameObject);
			});
		}
	}

	public void ShowBackLoginPanel (Transform root, string text, UnityAction FuncSure)
	{
		Transform penalObj = Instantiate (backLoginTran);
		penalObj.SetParent (root);
		penalObj.SetAsLastSibling ();
		penalObj.transform.localPosition = Vector3.zero;
		penalObj.transform.localScale = new Vector3 (1f, 1f, 1f);
		Button closeButton = penalObj.Find ("button/yes").GetComponent <Button> ();
		Text content = penalObj.Find ("text/content").GetComponent <Text> ();
		content.text = text;
		// Either branch makes the yes button close the panel; when FuncSure is given, it runs
		// first.
		if (FuncSure != null) {
			closeButton.onClick.AddListener (delegate {
				FuncSure ();
				Destroy (penalObj.gameObject);
			});
		} else {
			closeButton.onClick.AddListener (delegate {
				Destroy (penalObj.gameObject);
			});
		}
	}

	public void ShowCommonPenal (Transform root, string text, UnityAction Func)
	{
		Transform penalObj = Instantiate (commonPenalTran);
		penalObj.SetParent (root);
		penalObj.SetAsLastSibling ();
		penalObj.transform.localPosition = Vector3.zero;
		penalObj.transform.localScale = new Vector3 (1f, 1f, 1f);
		Button closeButton = penalObj.Find ("button/close").GetComponent <Button> ();
		closeButton.onClick.AddListener (delegate {
			Destroy (penalObj.gameObject);
		});
		Button yesButton = penalObj.Find ("button/yes").GetComponent <Button> ();
		Text content = penalObj.Find ("text/content").GetComponent <Text> ();
		content.text = text;
		content.fontSize = 35;
		if (Func != null) {
			yesButton.onClick.AddListener (delegate {
				Func ();
				Destroy (penalObj.gameObject);
			});
		} else {
			yesButton.onClick.AddListener (delegate {
				Destroy (penalObj.gameObject);
			});
		}
	}
}
