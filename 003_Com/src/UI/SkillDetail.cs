using UnityEngine;

namespace UI
{
    /// <summary>
    /// 技能描述框
    /// </summary>
    public class SkillDetail : MonoBehaviour
    {
        public UILabel descLabel;

        public void Init(string desc)
        {
            descLabel.text = desc;
        }
    }
}
