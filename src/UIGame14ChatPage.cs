/*
 * Stores the latest sprite name passed to efq and ignores the item.
 */
using UnityEngine;

public class UIGame14ChatPage : MonoBehaviour
{
	[HideInInspector]
	public string mSendEmotion;

	public void efq(GameObject item, string spriteName)
	{
		this.mSendEmotion = spriteName;
	}
}
