/// <summary>
/// Holds a player's name, level, VIP and current hero name; the constructor leaves vip at 0.
/// </summary>
public class SimplePlayerInfoData
{
	public string playerName;
	public int level;
	public int vip;
	public string curHeroName;
    public SimplePlayerInfoData(string name, int level, string heroName)
    {
        this.playerName = name;
        this.level = level;
        this.curHeroName = heroName;
    }
}
