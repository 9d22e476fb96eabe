/*
 * Holds two private int fields that its empty constructor leaves at 0.
 */
namespace UI
{
	public class UITaskAward
	{
		private int taskId;
		private int heroPrimaryId;
		public UITaskAward()
		{
			
		}
	}
}
