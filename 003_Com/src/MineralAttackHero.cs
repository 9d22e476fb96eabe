using Com.Cyvenex.H1.Communication;

/// <summary>
/// What an attacking hero has left between mine fights: life and anger in percent of their
/// maximums.
/// </summary>
public class MineralAttackHero
{
    public int heroId;
    public float hp;
    public float mp;

    /// <summary>
    /// A hero not fought with yet: full life, no anger.
    /// </summary>
    public MineralAttackHero(int heroId)
    {
        this.heroId = heroId;
        hp = 100;
        mp = 0;
    }

    public MineralAttackHero(HeroInfo info)
    {
        heroId = info.instPlayerHeros.HeroId;
        hp = info.spareHP;
        mp = info.sparePower;
    }

    /// <summary>
    /// A hero with no life left cannot attack again.
    /// </summary>
    public bool weak
    {
        get { return hp <= 0; }
    }

    public void refresh(float hp, float mp)
    {
        this.hp = hp;
        this.mp = mp;
    }
}
