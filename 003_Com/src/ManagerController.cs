using UnityEngine;
using UI;

/// <summary>
/// Moves the game between the login, the pages and the battle. The pages stay under the page
/// manager, hidden, while a battle runs, so a battle returns to the page that started it. The
/// battle's object (with BattleManager) is made once; enabling it starts a battle, disabling it
/// leaves the battle.
/// </summary>
public class ManagerController
{
    // The login scene's object, left once the player is in.
    private const string LoginObjectName = "LoginMain";
    private const string PageManagerPath = "UI/PageManager";
    private const string MainPageName = "Town";
    private const string BattlePath = "Battle/Battle";

    public static readonly ManagerController instance = new ManagerController();

    private GameObject _battle;

    public void LoginToUI()
    {
        GameObject login = GameObject.Find(LoginObjectName);
        if (login != null)
        {
            Object.Destroy(login);
        }
        Object.Instantiate(Resources.Load(PageManagerPath));
        PageManager.GetInstance().OpenPage(MainPageName, string.Empty);
    }

    /// <summary>
    /// The guard tutorial fight; the battle ends on the main page.
    /// </summary>
    public void LoginToBattle()
    {
        StaticData.currLevelData.SetGuardData();
        LoginToUI();
        UIToBattle();
    }

    public void UIToBattle()
    {
        PageManager pageManager = PageManager.GetInstance();
        pageManager.currentPageObject.GetComponent<Page>().Cover(PageType.FULL_SCREEN);
        pageManager.gameObject.SetActive(false);
        EnterBattle();
    }

    /// <summary>
    /// again is true when the player chose to play the same battle again.
    /// </summary>
    public void BattleToUI(bool again)
    {
        _battle.SetActive(false);
        PageManager pageManager = PageManager.GetInstance();
        pageManager.gameObject.SetActive(true);
        pageManager.currentPageObject.GetComponent<Page>().Uncover(PageType.FULL_SCREEN);
        if (again)
        {
            UIToBattle();
        }
    }

    private void EnterBattle()
    {
        if (_battle == null)
        {
            _battle = Object.Instantiate(Resources.Load(BattlePath)) as GameObject;
        }
        else
        {
            _battle.SetActive(true);
        }
    }
}
