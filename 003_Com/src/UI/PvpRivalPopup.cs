/*
 * Shows a popup with another player's details. Opening activates the object, plays the tweens and
 * asks the server for that player by id. The reply callback turns the player's info into strings
 * and the hero list into parallel arrays, then passes them to Init. Init fills the labels and
 * spawns one scaled-down PortraitIcon per hero. Closing reverses the tweens, blanks every label
 * and destroys the hero icons.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class PvpRivalPopup : MonoBehaviour
    {
        public TweenAlpha alphaTween;
        public TweenScale scaleTween;
        public UISprite headSprite;
        public UILabel nameLabel;
        public UILabel levelLabel;
        public UILabel rankLabel;
        public UILabel challengeCountLabel;
        public UILabel fightPowerLabel;
        public UIGrid heroGrid;
        public PortraitIcon portraitPrefab;
        public UILabel unionLabel;

        public long playerId;

        /// <summary>
        /// heroIds, levels, stars and qualities are parallel arrays read at the same index, so the
        /// last three must be at least as long as heroIds.
        /// </summary>
        public void Init(string head, string level, string playerName, string rank, string challengeCount, string fightPower, string unionName, int[] heroIds, int[] levels, int[] stars, int[] qualities)
        {
            headSprite.spriteName = head;
            nameLabel.text = playerName;
            levelLabel.text = level;
            rankLabel.text = rank;
            fightPowerLabel.text = fightPower;
            challengeCountLabel.text = challengeCount;
            int index = 0;
            // A non-empty union name gets localized text from LanguageTools placed in front of it,
            // and an empty name gives an empty label.
            unionLabel.text = (unionName != string.Empty) ? (LanguageTools.GetText(4208) + unionName) : string.Empty;

            // Icons from an earlier Init are removed first, so repeated calls do not stack heroes.
            foreach (Transform iter in heroGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }

            foreach (int iter in heroIds)
            {
                UIHero hero = UIHero.GetHeroById(iter);
                PortraitIcon icon = Instantiate(portraitPrefab) as PortraitIcon;
                SimpleHeroInfo info = new SimpleHeroInfo();
                info.level = levels[index];
                info.dictHero = hero.dictHero;
                info.quality = qualities[index];
                // index moves forward only here, after the level and quality of the same hero have
                // been read.
                info.star = stars[(index++)];
                info.showLevel = true;
                icon.Init(info);
                heroGrid.AddChild(icon.transform);
                icon.gameObject.SetActive(true);
                // Each icon is drawn at 0.6 scale, which is set after it has been added to the
                // grid.
                icon.transform.localScale = Vector3.one * 0.6f;
            }
            heroGrid.repositionNow = true;
        }

        public void OnOpenPvpRivalPopup(long id)
        {
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }
            playerId = id;
            // The labels fill in when the reply arrives. Until then the popup shows whatever
            // Release left, which is blank after an earlier close.
            GlanceRivalDefense(playerId);
            alphaTween.PlayForward();
            scaleTween.PlayForward();
        }

        public void OnClosePvpRivalPopup()
        {
            alphaTween.PlayReverse();
            scaleTween.PlayReverse();
            Release();
        }

        private void Release()
        {
            headSprite.spriteName = string.Empty;
            // The chained assignment sets all six labels to empty.
            nameLabel.text = levelLabel.text = rankLabel.text = challengeCountLabel.text = fightPowerLabel.text = unionLabel.text = string.Empty;
            foreach (Transform iter in heroGrid.GetChildList())
            {
                Destroy(iter.gameObject);
            }
            // Destroy removes objects only at the end of the frame, so the destroyed icons still
            // exist when these two lines run.
            heroGrid.GetChildList().Clear();
            heroGrid.Reposition();
        }

        private void GlanceRivalDefense(long id)
        {
            // Any exception thrown while building or sending the request is caught and ignored,
            // and the popup then stays unfilled.
            try
            {
                CSGetPlayerInfo request = new CSGetPlayerInfo();
                request.PId = id;
                NetManager.instance.SendHttp(10104, request, GlanceRivalDefenseCallback, true);
            }
            catch (System.Exception)
            {
            }
        }

        private void GlanceRivalDefenseCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCGetPlayerInfo response = (SCGetPlayerInfo)packet.Pro;
                int size = response.instPlayerHeros.Count;

                PlayerInfoItem info = response.playerInfo;

                string headSpriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(info.HPId);
                string playerLevel = info.PLId + "";
                string playerName = info.playerName;
                string playerRank = info.rank + "";
                string challengeCount = info.arenaFightNum + "";
                string buttle = info.fightPower + "";
                string unionName = info.unionName;

                // Four arrays are sized to the hero count and filled in one pass. In the Init
                // call, lvl goes to levels, startLevels to stars and qId to qualities.
                int[] ids = new int[size];
                int[] startLevels = new int[size];
                int[] qId = new int[size];
                int[] lvl = new int[size];
                int heroIndex = 0;

                // Each hero's HeroId, StartId, HQId and LevelId land at the same index across the
                // arrays, so the second hero fills index 1 of all four.
                foreach (InstPlayerHero iter in response.instPlayerHeros)
                {
                    ids[heroIndex] = iter.HeroId;
                    startLevels[heroIndex] = iter.StartId;
                    qId[heroIndex] = iter.HQId;
                    lvl[heroIndex++] = iter.LevelId;
                }

                Init(headSpriteName, playerLevel, playerName, playerRank, challengeCount, buttle, unionName, ids, lvl, startLevels, qId);
            }
        }
    }
}
