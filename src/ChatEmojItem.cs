/*
 * Carries one emoji name, which emotion items match against sprite names.
 */
namespace LMGame
{
	public class ChatEmojItem
	{
		public string mEmojName;
	}
}
