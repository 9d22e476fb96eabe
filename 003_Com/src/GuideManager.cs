using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

/// <summary>
/// The tutorial. Shows the guide cover (ArrowUI, a CoverSprites) with its words over a target, and
/// keeps the player's guide steps (StaticData.userData.UserGuide) in step with the server. Lives on
/// the page manager's view; positions given to ShowGuide are in the space of ArrowUI, which sits at
/// the origin of coverPanel.
/// </summary>
public class GuideManager : MonoBehaviour
{
    // DictUserGuide.Type of the guides moved on by the player's actions and of those opened by level.
    private const int ActionGuideType = 1;
    private const int LevelGuideType = 2;

    public static GuideManager Instance { get; private set; }

    public static GuideManager ࡻ
    {
        get { return Instance; }
    }

    public GameObject coverPanel;
    public GameObject ArrowUI;
    public GameObject WordObj;

    public bool IsLotteryClick;
    public bool isTrialPlainAcive;
    public bool IsGuideUpgrade;
    public bool IsSelectXXHero;
    public bool bIsSkillAniPlayed;
    public int m_iHeroId;

    void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// The step the player's action guide has reached.
    /// </summary>
    public int GuideStep
    {
        get { return StaticData.userData.UserGuide.Action.Id; }
    }

    public void ShowGuide(Vector3 pos, string text, Vector3 wordPos, bool bArrowRight, bool bFade)
    {
        ArrowUI.GetComponent<CoverSprites>().ShowWithWord(pos, text, wordPos, bArrowRight, bFade);
    }

    public void ShowGuide(Transform target, string text, Vector3 wordPos, bool bArrowRight, bool bFade)
    {
        ShowGuide(ArrowUI.transform.InverseTransformPoint(target.position), text, wordPos, bArrowRight, bFade);
    }

    /// <summary>
    /// Covers everything but the target's widget.
    /// </summary>
    public void ShowGuide(GameObject target, bool scrollview, string text, Vector3 wordPos, bool bFlipH)
    {
        UIWidget widget = target.GetComponent<UIWidget>();
        Rect rect = new Rect(-widget.width / 2f, widget.height / 2f, widget.width, widget.height);
        ArrowUI.GetComponent<CoverSprites>().ShowForceWithWord(target.transform, scrollview, rect, text, wordPos, bFlipH);
    }

    public void HideGuide()
    {
        ArrowUI.GetComponent<CoverSprites>().Hide();
    }

    /// <summary>
    /// Puts the cover back at the origin of the cover panel, where a forced guide may have moved it.
    /// </summary>
    public void RefreshGuildCoverPanel()
    {
        ArrowUI.transform.parent = coverPanel.transform;
        ArrowUI.transform.localPosition = Vector3.zero;
        ArrowUI.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// The player did what the current step asks: the action guide moves on to its next step, when
    /// the guide table has one, and the server is told.
    /// </summary>
    public void ActionGuide()
    {
        UIUserGuide guide = StaticData.userData.UserGuide;
        int next = guide.Action.Id + 1;
        if (DictUserGuideBlo.GetUserGuideLimit(ActionGuideType, next) == null)
        {
            return;
        }
        guide.Action.Id = next;
        SendGuide(ActionGuideType, next);
    }

    /// <summary>
    /// Sends the level guides shown so far, as their level id.
    /// </summary>
    public void UpdateLevelIdToServer()
    {
        SendGuide(LevelGuideType, StaticData.userData.UserGuide.GenerateLevelIdFromBool());
    }

    private void SendGuide(int type, int num)
    {
        CSChangeUserGuide cs = new CSChangeUserGuide();
        cs.type = type;
        cs.num = num;
        NetManager.instance.SendHttp(10160, cs, OnChangeUserGuide, false);
    }

    private void OnChangeUserGuide(Packet packet, bool success)
    {
        if (success)
        {
            InstPlayerUserGuide guide = ((SCChangeUserGuide)packet.Pro).guide;
            StaticData.userData.UserGuide.SetCallResult(guide.ActionId, guide.LevelId);
        }
    }
}
