using UnityEngine;

namespace UI
{
    /// <summary>
    /// The bar over the pages (PageManager.topBarPage): the player's name, level and experience,
    /// power with the time left until the next point comes back, gold and rubies, read from
    /// StaticData.userData every frame.
    /// </summary>
    public class TopBar : Page
    {
        public UILabel nameLabel;
        public UILabel levelLabel;
        public UILabel expLabel;
        public UILabel powerLabel;
        public UILabel powerTimeLabel;
        public UILabel goldLabel;
        public UILabel rubyLabel;

        void Update()
        {
            UserData user = StaticData.userData;
            nameLabel.text = user.NickName;
            levelLabel.text = user.Level.ToString();
            expLabel.text = user.Exp + "/" + user.LevelExpMax;
            // The power countdown comes with the begin-game reply's RefreshPower prop.
            if (user.PowerCountdown != null)
            {
                powerLabel.text = user.CurrentPower + "/" + user.PowerMax;
                // 0 when the power is full: no time shows.
                int added;
                int seconds = (int)user.PowerCountdown.RefheshSurplusTime(out added);
                powerTimeLabel.text = seconds > 0 ? (seconds / 60).ToString("00") + ":" + (seconds % 60).ToString("00") : string.Empty;
            }
            goldLabel.text = user.Gold.ToString();
            rubyLabel.text = user.Ruby.ToString();
        }
    }
}
