/*
 * One clickable emotion cell in a chat page: a setter finds the emoji's sprite by name in a
 * supplied array and shows it, and a click hands this object and the stored name to the parent
 * page. The click listener is added on enable and removed on disable.
 */
using LMGame;
using UnityEngine;
using UnityEngine.UI;

public class UIGame14ChatEmotionItem : MonoBehaviour
{
	[SerializeField]
	private Image mIconImage;

	[SerializeField]
	private Button mItemButton;

	public UIGame14ChatPage mFather;

	private string mSpriteName;

	private System.Collections.Generic.List<Sprite> mEmotionLists = new System.Collections.Generic.List<Sprite>();

	private void Start()
	{
	}

	/// <summary>
	/// Takes the first sprite whose name equals the emoji name; the name is stored even without a
	/// match, leaving the image's earlier sprite in place.
	/// </summary>
	public void SetEmotionSprite(ChatEmojItem emojItem, Sprite[] sprites)
	{
		string emojName = emojItem.mEmojName;
		Sprite sprite = null;
		for (int i = 0; i < sprites.Length; i++)
		{
			if (sprites[i].name == emojName)
			{
				sprite = sprites[i];
				break;
			}
		}
		this.mSpriteName = emojName;
		if (sprite != null)
		{
			this.mIconImage.sprite = sprite;
		}
	}

	private void OnDestroy()
	{
		this.mIconImage = null;
		this.mItemButton = null;
	}

	private void OnDisable()
	{
		// Paired with OnEnable so re-enabling never stacks a second listener.
		this.mItemButton.onClick.RemoveListener(this.OnItemClick);
	}

	private void OnEnable()
	{
		this.mItemButton.onClick.AddListener(this.OnItemClick);
	}

	/// <summary>
	/// Same lookup and result as SetEmotionSprite.
	/// </summary>
	public void SetEmotion(ChatEmojItem emojItem, Sprite[] sprites)
	{
		string emojName = emojItem.mEmojName;
		Sprite sprite = null;
		for (int i = 0; i < sprites.Length; i++)
		{
			if (sprites[i].name == emojName)
			{
				sprite = sprites[i];
				break;
			}
		}
		this.mSpriteName = emojName;
		if (sprite != null)
		{
			this.mIconImage.sprite = sprite;
		}
	}

	private void OnItemClick()
	{
		// Clicks do nothing until mFather is assigned.
		if (this.mFather != null)
		{
			this.mFather.efq(base.gameObject, this.mSpriteName);
		}
	}
}
