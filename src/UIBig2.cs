/*
 * Each Awake overwrites the static instance, whose head sprites are indexed by seat.
 */
using UnityEngine;

public class UIBig2 : MonoBehaviour {
	private void Awake() {
		UIBig2.mInstance = this;
	}

	public static Sprite GetPlayerHeadSprite(int seat) {
		return UIBig2.mInstance.headSprites[seat];
	}

	[SerializeField]
	private Sprite[] headSprites;

	private static UIBig2 mInstance;
}
