/*
 * Shows one row of a move list from a slash-separated string: either a single text line, or a
 * player head sprite next to move text. Both public methods parse the same way, keep the raw
 * string and number in public fields, and name the GameObject after the number.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIBig2GameMoveItem : MonoBehaviour {
	public void SetInfo(string info, int num) {
		base.transform.name = num.ToString();
		this.mCurNum = num;
		this.mFixPlayInfo = info;
		string[] array = info.Split('/');
		if (array[0] == "*") {
			this.infoParent.SetActive(false);
			this.gameStart.gameObject.SetActive(true);
			this.gameStart.text = array[1];
		} else {
			this.infoParent.SetActive(true);
			this.gameStart.gameObject.SetActive(false);
			// "*1/3/pair" and "3/pair" both show the head for 3 with "pair". The "*1" marker only
			// shifts the fields by one, and int.Parse throws if the head field is not a number.
			if (array[0] == "*1") {
				this.head.sprite = UIBig2.GetPlayerHeadSprite(int.Parse(array[1]));
				this.playMove.text = array[2];
			} else {
				this.head.sprite = UIBig2.GetPlayerHeadSprite(int.Parse(array[0]));
				this.playMove.text = array[1];
			}
		}
	}

	public void SetInfoPlayMove(string info, int num) {
		base.transform.name = num.ToString();
		this.mCurNum = num;
		this.mFixPlayInfo = info;
		string[] array = info.Split('/');
		if (array[0] == "*") {
			this.infoParent.SetActive(false);
			this.gameStart.gameObject.SetActive(true);
			this.gameStart.text = array[1];
		} else {
			this.infoParent.SetActive(true);
			this.gameStart.gameObject.SetActive(false);
			if (array[0] == "*1") {
				this.head.sprite = UIBig2.GetPlayerHeadSprite(int.Parse(array[1]));
				this.playMove.text = array[2];
			} else {
				this.head.sprite = UIBig2.GetPlayerHeadSprite(int.Parse(array[0]));
				this.playMove.text = array[1];
			}
		}
	}

	[SerializeField]
	private Text gameStart;

	[SerializeField]
	private Text playMove;

	[SerializeField]
	private Image head;

	[SerializeField]
	private GameObject infoParent;

	[HideInInspector]
	public string mFixPlayInfo;

	[HideInInspector]
	public int mCurNum;
}
