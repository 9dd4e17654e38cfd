/*
 * Checks the move row and the emotion item through the example program's helpers, running each
 * test once for each setter variant. The row test sends a notice, then a seat move, then a seat
 * that is not a number. The item test checks the first-match icon and that an unmatched name keeps
 * the icon. It then clicks while disabled, while enabled, and with no father page.
 */
using System;
using LMGame;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program;

public class Tests {
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void RowShowsNoticeOrSeatMove(bool playMove) {
		Table();
		UIBig2GameMoveItem row = Row();
		Action<string, int> set = playMove ? row.SetInfoPlayMove : row.SetInfo;
		Text notice = Get<Text>(row, "gameStart");
		GameObject info = Get<GameObject>(row, "infoParent");
		set("*/Round 1", 4);
		Assert.Equal(("4", 4, "*/Round 1"), (row.transform.name, row.mCurNum, row.mFixPlayInfo));
		Assert.Equal((true, false, "Round 1"), (notice.gameObject.activeSelf, info.activeSelf, notice.text));
		set("2/Pair", 1);
		Assert.Equal((false, true, "head2", "Pair"), (notice.gameObject.activeSelf, info.activeSelf, Get<Image>(row, "head").sprite.name, Get<Text>(row, "playMove").text));
		set("*1/3/Run", 2);
		Assert.Equal(("head3", "Run"), (Get<Image>(row, "head").sprite.name, Get<Text>(row, "playMove").text));
		Assert.Throws<FormatException>(() => set("x/Pair", 3));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ItemShowsFirstMatchAndClickSendsNameWhileEnabled(bool bySprite) {
		UIGame14ChatPage page = new GameObject("page").AddComponent<UIGame14ChatPage>();
		UIGame14ChatEmotionItem item = Item(page);
		Action<ChatEmojItem, Sprite[]> set = bySprite ? item.SetEmotionSprite : item.SetEmotion;
		// Two sprites are named smile, and Assert.Same requires the first one, at index 1.
		Sprite[] sprites = Sprites("cry", "smile", "smile");
		set(new ChatEmojItem { mEmojName = "smile" }, sprites);
		set(new ChatEmojItem { mEmojName = "nope" }, sprites);
		Assert.Same(sprites[1], Get<Image>(item, "mIconImage").sprite);
		item.gameObject.SetActive(false);
		Click(item);
		Assert.Null(page.mSendEmotion);
		item.gameObject.SetActive(true);
		Click(item);
		// A click sends the last name set, even one that matched no sprite.
		Assert.Equal("nope", page.mSendEmotion);
		item.mFather = null;
		// The test passes only if clicking with no father page throws nothing.
		Click(item);
	}
}
