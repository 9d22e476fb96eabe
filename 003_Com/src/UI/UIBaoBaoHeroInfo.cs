/*
 * Two plain data holders filled by callers. One pairs an item id with a count; the other holds a
 * hero id, several integer levels and a need flag.
 */
namespace UI
{
	public class UIBBItemData
	{
		public int id;//道具id
		public int num;//道具数量

		public UIBBItemData()
		{
			
		}
	}

	public class UIBBHeroData
	{
		public int heroId;
		public int star;
		public int changePhase;
		public int awakePhase;
		public int level;
		public bool need;
		public int intelLevel;
		public int potential;

		public UIBBHeroData()
		{

		}
	}

}
