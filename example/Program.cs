/*
 * Runs the game's move-row and chat-emotion scripts on command-line arguments and prints what each
 * one displays. Table first creates a UIBig2 whose Awake makes it the static holder of four head
 * sprites. Arguments containing '/' go to a fresh row along with their index. Any other argument
 * goes to a fresh emotion item on one shared page, which is then clicked. Wire and Get set and
 * read non-public instance fields by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using LMGame;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args) {
		Table();
		// All items share this one page, so mSendEmotion holds the name from the latest click and
		// prints as empty before any click.
		UIGame14ChatPage page = new GameObject("page").AddComponent<UIGame14ChatPage>();
		for (int i = 0; i < args.Length; i++) {
			if (args[i].Contains('/')) {
				UIBig2GameMoveItem row = Row();
				row.SetInfo(args[i], i);
				Text notice = Get<Text>(row, "gameStart");
				Console.WriteLine("row " + row.transform.name + ": " + (notice.gameObject.activeSelf ? "notice " + notice.text : Get<Image>(row, "head").sprite.name + " " + Get<Text>(row, "playMove").text));
			} else {
				UIGame14ChatEmotionItem item = Item(page);
				item.SetEmotion(new ChatEmojItem { mEmojName = args[i] }, Sprites("smile", "cry", "angry"));
				Click(item);
				// A fresh Image has no sprite, so a name that matches none of the three sprites
				// prints "none".
				Console.WriteLine("icon " + (Get<Image>(item, "mIconImage").sprite?.name ?? "none") + ", page got " + page.mSendEmotion);
			}
		}
	}

	public static Sprite[] Sprites(params string[] names) {
		return names.Select(name => new Sprite { name = name }).ToArray();
	}

	public static void Table() {
		Wire(new GameObject("table").AddComponent<UIBig2>(), "headSprites", Sprites("head0", "head1", "head2", "head3"));
	}

	public static UIBig2GameMoveItem Row() {
		UIBig2GameMoveItem row = new GameObject("row").AddComponent<UIBig2GameMoveItem>();
		Wire(row, "gameStart", Part<Text>());
		Wire(row, "playMove", Part<Text>());
		Wire(row, "head", Part<Image>());
		Wire(row, "infoParent", new GameObject("info"));
		return row;
	}

	public static UIGame14ChatEmotionItem Item(UIGame14ChatPage page) {
		GameObject gameObject = new GameObject("item");
		// The object stays inactive while its fields are wired, so OnEnable reaches the component
		// only after mIconImage, mItemButton and mFather are set.
		gameObject.SetActive(false);
		UIGame14ChatEmotionItem item = gameObject.AddComponent<UIGame14ChatEmotionItem>();
		Wire(item, "mIconImage", Part<Image>());
		Wire(item, "mItemButton", Part<Button>());
		item.mFather = page;
		gameObject.SetActive(true);
		return item;
	}

	public static void Click(UIGame14ChatEmotionItem item) {
		Get<Button>(item, "mItemButton").onClick.Invoke();
	}

	public static void Wire(object target, string field, object value) {
		Field(target, field).SetValue(target, value);
	}

	public static T Get<T>(object target, string field) {
		return (T)Field(target, field).GetValue(target);
	}

	private static FieldInfo Field(object target, string field) {
		// An unknown field name gives null here, so the SetValue or GetValue that follows throws
		// NullReferenceException.
		return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
	}

	private static T Part<T>() where T : Component, new() {
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}
}
