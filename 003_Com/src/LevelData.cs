using System.Collections.Generic;
using Battle;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using UI;
using DictCopy = Com.Cyvenex.H1.DbModel.DictCopy;
using DictCopyEnemy = Com.Cyvenex.H1.DbModel.DictCopyEnemy;
using DictCopyLev = Com.Cyvenex.H1.DbModel.DictCopyLev;
using DictCopyLevelStory = Com.Cyvenex.H1.DbModel.DictCopyLevelStory;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;

/// <summary>
/// The battle being set up or fought (StaticData.currLevelData): what it is, its enemy waves, and
/// what it brought in, which the BATTLE_OVER handlers read.
/// </summary>
public class LevelData
{
    private const int GuardCopyId = 1;

    public int copyId;
    public int chapterId;
    public CopyType copyType;
    public int powerCost;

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
    /// <summary>
    /// Stars won in this battle (CelebrateState: one for each hero left, at least one; 0 when lost).
    /// </summary>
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
    /// A stage: one wave for each of the copy's levels, in order, with its enemies, background and
    /// story (null when the level has none), and what a win brings in (the copy's row).
    /// </summary>
    public void SetCopyData(CopyData copy)
    {
        copyId = copy.copyId;
        chapterId = copy.chapter.chapterId;
        copyType = copy.copyType;
        powerCost = copy.powerCost;
        isPvpReplay = false;
        DictCopy dict = DictCopyBlo.GetCopyById(copyId);
        addPlayerExp = dict.AddPExp;
        addPlayerHeroExp = dict.AddHexp;
        expData = dict.AddHexp;
        addMoney = dict.DropMoney;
        SetWaves();
    }

    /// <summary>
    /// The guard tutorial fight (the guard copy) that the login goes to when the client's settings
    /// choose it: the copy's waves against all the player's heroes.
    /// </summary>
    public void SetGuardData()
    {
        copyId = GuardCopyId;
        copyType = CopyType.GUARD;
        isPvpReplay = false;
        SetWaves();
        List<int> team = new List<int>();
        foreach (UIHero hero in StaticData.allHeros)
        {
            if (hero.IsOwned)
            {
                team.Add(hero.HeroId);
            }
        }
        StaticData.PrepairPlayerHeros(team);
    }

    private void SetWaves()
    {
        fightBatch.Clear();
        background.Clear();
        storys.Clear();
        foreach (DictCopyLev lev in DictCopyLevBlo.GeCopyLevsByCopyId(copyId))
        {
            List<CharactorData> enemies = new List<CharactorData>();
            foreach (DictCopyEnemy enemy in DictCopyEnemyBlo.GetCopyEnemysByCopyLev(lev.CLId))
            {
                enemies.Add(new CharactorData(UIHero.GetHeroInfo(enemy)));
            }
            fightBatch.Add(enemies);
            background.Add(lev.Background);
            List<DictCopyLevelStory> story = DictCopyLevelStoryBlo.GetCopyStorys(lev.CLId);
            storys.Add(story.Count > 0 ? story : null);
        }
        wave = fightBatch.Count;
    }

    /// <summary>
    /// An arena attack: the rival's heroes are the single enemy wave.
    /// </summary>
    public void SetPvpData(List<HeroInfo> rivals)
    {
        copyType = CopyType.PVP;
        isPvpReplay = false;

        List<CharactorData> enemies = new List<CharactorData>();
        foreach (HeroInfo info in rivals)
        {
            enemies.Add(new CharactorData(ToHero(info)));
        }
        SetOneWave(enemies, string.Empty);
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
            CharactorData enemy = new CharactorData(ToHero(info));
            enemy.hp = enemy.maxHp * info.spareHP / 100f;
            enemy.energy = enemy.maxEnergy * info.sparePower / 100f;
            enemies.Add(enemy);
        }
        SetOneWave(enemies, DictMineralBlo.GetMineralByMId(mineralId).Background);
    }

    /// <summary>
    /// Another player's hero as the server sends it, with its equipment and skills.
    /// </summary>
    private static UIHero ToHero(HeroInfo info)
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
        return hero;
    }

    /// <summary>
    /// A battle of no copy, which brings in nothing of a copy's.
    /// </summary>
    private void SetOneWave(List<CharactorData> enemies, string back)
    {
        copyId = 0;
        powerCost = 0;
        addPlayerExp = 0;
        addPlayerHeroExp = 0;
        expData = 0;
        addMoney = 0;
        wave = 1;
        fightBatch.Clear();
        fightBatch.Add(enemies);
        background.Clear();
        background.Add(back);
        storys.Clear();
        storys.Add(null);
    }
}
