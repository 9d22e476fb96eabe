/*
 * Shows a hero as an icon whose frame follows the star level of the player's copy of that hero.
 * Pressing shows a description panel for it, and releasing hides it again.
 */
using UnityEngine;

namespace UI
{
    public class LotteryHotHero : TemplateIcon
    {
        private SimpleHeroInfo OwnerData;
        private Vector3 DescPosAdd = Vector3.zero;

        public void InitHero(int heroId)
        {
            // Only this overload stores OwnerData, which OnPress passes to the description.
            OwnerData = new SimpleHeroInfo(heroId);
            InitHero(OwnerData);
        }

        public void InitHero(SimpleHeroInfo shd)
        {
            // This stays 0 when UIHero.GetHeroById returns null for the id.
            int sketchLevel = 0;
            if (UIHero.GetHeroById(shd.heroId) != null)
            {
                sketchLevel = UIHero.GetHeroById(shd.heroId).Star;
            }
            // sketchLevel indexes heroFrame, so it must be in range for that array.
            Init(heroFrame[sketchLevel], shd.avatar);
            SetDescPos();
        }
        private void SetDescPos()
        {
            // Width and height maxima are taken separately across all child widgets. For example,
            // widgets of 80x100 and 120x60 give an offset of (60, 100, 0).
            float xMax = 0;
            float yMax = 0;
            var widgets = gameObject.GetComponentsInChildren<UIWidget>();
            foreach (var widget in widgets)
            {
                if (widget.width > xMax)
                {
                    xMax = widget.width;
                }
                if (widget.height > yMax)
                {
                    yMax = widget.height;
                }
            }
            DescPosAdd = new Vector3(xMax * 0.5f, yMax);
        }

        private void OnPress(bool isPressed)
        {
            var equipTool = DescManager.Instance;

            if (isPressed)
            {
                equipTool.CallHeroDesc(transform, DescPosAdd, OwnerData);
            }
            else
            {
                equipTool.HideDesc();
            }
        }
    }
}
