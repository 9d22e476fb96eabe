/*
 * Shows a hero's portrait in a frame picked by quality, along with the star count, a name frame
 * and four skill icons. Init stores the hero id and whether the view is the hero page. OnEnable
 * then builds the display: on the hero page through the _Refresh coroutine, which is one frame
 * late, and elsewhere directly through Refresh. The portrait is an artPrefab instance parented
 * under this object. Its texture name is kept so the texture can be released through
 * ResourceManager when the art is rebuilt or the object is disabled. ShowBig and ShowSmall switch
 * this object's scale between a screen-fit size and a fixed 0.66, tracked by status.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace UI
{
    // 武将立绘界面 
    public class HeroPicWindow : MonoBehaviour
    {
        const float heroNameMoveTime = 1.25f;  // 名字移动时间 (需要与武将立绘图片的滑动时间一致)

        public GameObject masterObj = null;    // 主界面
		public GameObject picFrame = null;     // 画框
		public HeroNameFrame nameFrame = null; // 名称框

        public List<GameObject> starList;  // 星星列表

		public List<GameObject> skillIconList;   // 技能图标列表

		private int status = 0;     // 0: 小图 1: 大图

        private string m_currHeroImageName = string.Empty; // 当前的武将图片资源

        /// <summary>
        /// Stays -1 until Init runs; Init compares the new id with it to decide whether the
        /// portrait must be rebuilt.
        /// </summary>
        private int heroId = -1;  
        /// <summary>
        /// Set by Init when the hero id changes and cleared only after a new portrait has been
        /// built.
        /// </summary>
        private bool m_needRefresh = false;
        private bool m_isHeroPage = false;     // 是否是武将界面(非上阵查看)，由于武将界面有上下滑动，需要延时加载图片

        public GameObject artPrefab = null;           // 武将立绘对象模板
        public GameObject m_uiBackgroundHero = null; // 武将通天塔界面隐藏背景对象
        /// <summary>
        /// The live portrait instance, or null when none is built; OnDisable destroys it, so each
        /// re-enable builds the art again.
        /// </summary>
        private GameObject artObj = null;

        // 加载当前的图片
       IEnumerator _Refresh()
       {
           // Rebuilds the art only when Init changed the hero id or no art exists yet; frame,
           // stars, name and skills are set on every run. Unlike Refresh, it keeps the texture's
           // own size and full UV rect, and always shows Star.
           UIHero info = UIHero.GetHeroById(heroId);
           picFrame.GetComponent<UISprite>().spriteName = GetPicFrameNameByQuality(info.Quality);

           // In a Unity coroutine any non-null yield value waits one frame, so the frame sprite
           // shows before the texture load.
           yield return 1;

           if (m_needRefresh || artObj == null)
           {
               #region 加载图片

               // The old texture is released by name before the name is cleared, since the name is
               // the key ResourceManager needs.
               if (artObj != null)
               {
                   GameObject.Destroy(artObj);
                   artObj = null;

                   ResourceManager.GetInstance().DeleteHeroArtTexture(m_currHeroImageName);
                   m_currHeroImageName = string.Empty;

                   // This path only collects garbage; Refresh and OnDisable also call
                   // Resources.UnloadUnusedAssets.
                   System.GC.Collect();
               }

               artObj = GameObject.Instantiate(artPrefab) as GameObject;
               artObj.transform.parent = this.transform;
               artObj.transform.localPosition = Vector3.zero;
               artObj.transform.localScale = Vector3.one;
               // Copies this object's world rotation into the art's local rotation, whereas
               // Refresh copies localRotation.
               artObj.transform.localRotation = this.gameObject.transform.rotation;

               artObj.GetComponent<UITexture>().mainTexture = TextureLoader.Instance.LoadArt(info.portraitName);
               artObj.GetComponent<UITexture>().MakePixelPerfect();
               artObj.GetComponent<UITexture>().uvRect = new Rect(0, 0, 1f, 1f);
              
               m_currHeroImageName = info.portraitName;
               m_needRefresh = false;

               #endregion
           }
          
           SetStars(info.Star);
        
           nameFrame.Init(info.HeroName, info.MainAttribute, info.Quality, false, true);
       
           status = 0;

           SetSkills(info);
       }

       void Start()
        {

        }

       /// <summary>
       /// Both paths look up heroId, so Init should run before the object is enabled.
       /// </summary>
       void OnEnable()
       {
           if(m_isHeroPage)
           {
               StartCoroutine(_Refresh());
           }
           else
           {
               Refresh();
           }
       }

       void OnDisable()
       {
           // The art is torn down on each disable, so the portrait texture is held only while the
           // window is visible.
           if (artObj != null)
           {
               GameObject.Destroy(artObj);
               artObj = null;

               ResourceManager.GetInstance().DeleteHeroArtTexture(m_currHeroImageName);
               m_currHeroImageName = string.Empty;

               Resources.UnloadUnusedAssets();  // 释放
               System.GC.Collect();
           }
       }

        // 刷新
        public void Refresh()
        {
            // The frame sprite is updated on every call, but stars, name and skills change only
            // when the portrait is rebuilt.
            UIHero info = UIHero.GetHeroById(heroId);

            picFrame.GetComponent<UISprite>().spriteName = GetPicFrameNameByQuality(info.Quality);

            if (m_needRefresh || artObj == null)
            {
                #region 加载图片

                if (artObj != null)
                {
                    GameObject.Destroy(artObj);
                    artObj = null;

                    ResourceManager.GetInstance().DeleteHeroArtTexture(m_currHeroImageName);
                    m_currHeroImageName = string.Empty;

                    Resources.UnloadUnusedAssets();  // 释放
                    System.GC.Collect();
                }

                artObj = GameObject.Instantiate(artPrefab) as GameObject;

                artObj.transform.parent = this.transform;
                artObj.transform.localPosition = Vector3.zero;
                artObj.transform.localScale = Vector3.one;

                artObj.transform.localRotation = this.gameObject.transform.localRotation;

                artObj.GetComponent<UITexture>().mainTexture = TextureLoader.Instance.LoadArt(info.portraitName);
                artObj.GetComponent<UITexture>().MakePixelPerfect();

                // The art is sized to the frame's scaled size less 5 pixels, truncated to int: a
                // 400x600 sprite at scale 0.75 gives 300x450, so the art becomes 295x445.
                float width = picFrame.GetComponent<UISprite>().width * picFrame.transform.localScale.x;
                float height = picFrame.GetComponent<UISprite>().height * picFrame.transform.localScale.y;

                artObj.GetComponent<UITexture>().SetDimensions((int) width - 5, (int)height-5);

                // Crops 2% from every edge, so only the texture area from 0.02 to 0.98 on each
                // axis is shown.
                artObj.GetComponent<UITexture>().uvRect = new Rect(0.02f, 0.02f, 0.96f, 0.96f);

                m_currHeroImageName = info.portraitName;

                #endregion

                // The hero page shows the hero's current stars; any other view shows
                // initialStar.
                if (m_isHeroPage)
                {
                    SetStars(info.Star);
                }
                else
                {
                    SetStars(info.initialStar);
                }

                nameFrame.Init(info.HeroName, info.MainAttribute, info.Quality, false, true);

                status = 0;

                SetSkills(info);

                m_needRefresh = false;
            }
        }

         // 初始化武将ID
        public void Init(int pureHeroId, bool heroPage)
        {
            // Passing the same id again leaves m_needRefresh unchanged, so an existing portrait is
            // reused.
            if (heroId != pureHeroId)
            {
                m_needRefresh = true;
            }

            heroId = pureHeroId;

            // Resets status to 0 without touching the scale, so a later ShowSmall returns early
            // even if the window was left big.
            status = 0;
            m_isHeroPage = heroPage;

            // 倍镜播放
            if (m_isHeroPage)
            {
                // Only the hero page registers the click that toggles the big picture.
                UIEventListener.Get(picFrame).onClick = OnPicClick;
            }
        }

        void Update()
        {
           
        }

        void Destory()
        {

        }

        // 设置技能显示
        private void SetSkills(UIHero info)
        {
            // Slot 1 of skills is skipped: the four icons show skill entries 0, 2, 3 and 4, so
            // skills needs at least 5 entries.
            skillIconList[0].GetComponent<UISprite>().spriteName = info.skills[0].skillIcon;
            skillIconList[1].GetComponent<UISprite>().spriteName = info.skills[2].skillIcon;
            skillIconList[2].GetComponent<UISprite>().spriteName = info.skills[3].skillIcon;
            skillIconList[3].GetComponent<UISprite>().spriteName = info.skills[4].skillIcon;
        }

        /// <summary>
        /// Acts only in HeroInfoWindow's ENUM_PIC and ENUM_PIC_BIG states; any other status ignores
        /// the click, and the background is toggled only if one is assigned.
        /// </summary>
        private void OnPicClick(GameObject go)
        {
            // 小变大
            if (masterObj.GetComponent<HeroInfoWindow>().Status == HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC)
            {
                masterObj.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC_BIG);
                if (m_uiBackgroundHero != null)
                {
                    m_uiBackgroundHero.SetActive(true);
                }
            }
            else if (masterObj.GetComponent<HeroInfoWindow>().Status == HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC_BIG)
            {
                //大变小
                masterObj.GetComponent<HeroInfoWindow>().ConvertToStatus(HeroInfoWindow.HeroInfoWindowStatus.ENUM_PIC);
                if (m_uiBackgroundHero != null)
                {
                    m_uiBackgroundHero.SetActive(false);
                }
            }
        }

        // 从大到小的变幻大小
        public Vector3 GetBigToSmallScale()
        {
            return new Vector3(0.66f, 0.66f, 1f);
        }

        // 从小到大的变幻大小
        public Vector3 GetSmallToBigScale()
        {
            // Needs artObj to exist. The scale is the screen width over the art's height: a
            // 1280-wide screen and art 595 high give about 2.15 on x and y.
            float backgroundHeight = artObj.GetComponent<UITexture>().height;

            float picWidth = ScreenAdjust.screenSize.x;
            float picScale = picWidth / backgroundHeight;

            Vector3 scale = new Vector3(picScale, picScale, 1);
            return scale;
        }

        // 变大
        public void ShowBig()
        {
            // status makes this call idempotent: a second ShowBig does not recompute or reapply
            // the scale.
            if(status == 1)
            {
                return;
            }
            
            transform.localScale = GetSmallToBigScale();
            status = 1;
        }

        // 变小
        public void ShowSmall()
        {
            if(status == 0)
            {
                return;
            }

            transform.localScale = GetBigToSmallScale();
            status = 0;
        }

        // 品质对应的画框
        public string GetPicFrameNameByQuality(int iQuality)
        {
            string spriteName = string.Empty;
            // Qualities fall into four frame tiers: 1; 2–3; 4–6; 7–10. Any other value, such as 0,
            // a negative number or 11, uses the first tier's sprite.
            switch(iQuality)
            {
                case 1:
                    spriteName = "UI_3gongge_hero_1";
                    break;
                case 2:
                case 3:
                    spriteName = "UI_3gongge_hero_2";
                    break;
                case 4:
                case 5:
                case 6:
                    spriteName = "UI_3gongge_hero_3";
                    break;
                case 7:
                case 8:
                case 9:
                case 10:
                    spriteName = "UI_3gongge_hero_4";
                    break;
                default:
                    spriteName = "UI_3gongge_hero_1";

                    break;
            }

            return spriteName;
        }

        private void SetStars(int iStarNumber)
        {
            int star = 0;

            // Clamps the count to 1..5, so starList needs at least five entries. For example, 0
            // shows one star, 7 shows five, and 3 turns on entries 0–2 and turns off 3–4.
            if(iStarNumber > 5)
            {
                star = 5;
            }
            else if(iStarNumber < 1)
            {
                star = 1;
            }
            else
            {
                star = iStarNumber;
            }

            for(int i = 0; i < star; i++)
            {
                starList[i].SetActive(true);
            }

            for(int i = star; i < 5; i++)
            {
                starList[i].SetActive(false);
            }
        }
    }
}
