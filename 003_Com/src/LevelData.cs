using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using UI;
using DictCopyLevelStory = Com.Cyvenex.H1.DbModel.DictCopyLevelStory;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;

/// <summary>
/// The battle being set up or fought (StaticData.currLevelData): what it is, its enemy waves, and
/// what it brought in, which the BATTLE_OVER handlers read.
/// </summary>
public class LevelData
{
    public int copyId;
    public int chapterId;
    public CopyType copyType;
    public int powerCost;
    /// <summary>
    /// Stars won in this battle.
    /// </summary>
    public int star;

    public TutorialState tutorialState;
    public PvpType pvpType;
    public SpecialCopyType specialType;
    public bool isDemo;
    public bool isOnceGuardDemo;
    public bool hasBattleTitle;
    public bool isPvpReplay;
    public bool isHaveReplayData;

    /// <summary>
    /// Number of enemy waves; fightBatch, background and storys hold one entry per wave.
    /// </summary>
    public int wave;
    public int overStepNum;
    public List<List<CharactorData>> fightBatch = new List<List<CharactorData>>();
    public List<string> background = new List<string>();
    public List<List<DictCopyLevelStory>> storys = new List<List<DictCopyLevelStory>>();

    public SimplePlayerInfoData playerInfo;
    public SimplePlayerInfoData enemyInfo;
    public SimplePlayerInfoData attackerInfo;
    public SimplePlayerInfoData defenderInfo;

    public int addPlayerExp;
    public int addPlayerHeroExp;
    public int addMoney;
    /// <summary>
    /// Experience shared among the player's heroes.
    /// </summary>
    public int expData;

    public int ࠊ
    {
        get { return expData; }
    }

    /// <summary>
    /// A recorded arena fight: the player's side is the attackers when isAttacker, else the
    /// defenders, and the other side is the single enemy wave.
    /// </summary>
    public void SetPvpReplayData(List<UIHero> attackers, List<UIHero> defenders, bool isAttacker)
    {
        copyType = CopyType.PVP;
        isPvpReplay = true;
        isHaveReplayData = true;

        StaticData.playerBattleHeros.Clear();
        foreach (UIHero hero in isAttacker ? attackers : defenders)
        {
            StaticData.playerBattleHeros.Add(new CharactorData(hero));
        }
        List<CharactorData> enemies = new List<CharactorData>();
        foreach (UIHero hero in isAttacker ? defenders : attackers)
        {
            enemies.Add(new CharactorData(hero));
        }
        SetOneWave(enemies, string.Empty);

        playerInfo = isAttacker ? attackerInfo : defenderInfo;
        enemyInfo = isAttacker ? defenderInfo : attackerInfo;
    }

    /// <summary>
    /// An attack on a mine: the defenders' heroes are the single enemy wave, each with the life and
    /// anger it has left (percentages), in front of the mine's background.
    /// </summary>
    public void SetMineralData(List<HeroInfo> defenders, int mineralId)
    {
        copyType = CopyType.TREASURE;
        isPvpReplay = false;

        List<CharactorData> enemies = new List<CharactorData>();
        foreach (HeroInfo info in defenders)
        {
            Com.Cyvenex.H1.DbModel.InstPlayerHero heroData = ProtoToModel.toInstPlayerHero(info.instPlayerHeros);
            UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(heroData.HeroId));
            hero.SetHeroData(heroData);
            foreach (InstHeroEquip equip in ProtoToModel.toInstHeroEquips(info.instHeroEquips))
            {
                hero.SetEquip(equip);
            }
            foreach (InstHeroSkill skill in ProtoToModel.toInstHeroSkills(info.instHeroSkills))
            {
                hero.SetSkill(skill);
            }
            hero.RefreshHeroAttribute();

            CharactorData enemy = new CharactorData(hero);
            enemy.hp = enemy.maxHp * info.spareHP / 100f;
            enemy.energy = enemy.maxEnergy * info.sparePower / 100f;
            enemies.Add(enemy);
        }
        SetOneWave(enemies, DictMineralBlo.GetMineralByMId(mineralId).Background);
    }

    private void SetOneWave(List<CharactorData> enemies, string back)
    {
        wave = 1;
        fightBatch.Clear();
        fightBatch.Add(enemies);
        background.Clear();
        background.Add(back);
        storys.Clear();
        storys.Add(null);
    }
}
