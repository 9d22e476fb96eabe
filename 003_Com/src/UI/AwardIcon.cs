/*
 * Shows one reward as an icon and a number. InitData turns on the icon object that matches the
 * given type and writes the number into the label. Disabling the object removes this component.
 */
using UnityEngine;

namespace UI
{
    public class AwardIcon : MonoBehaviour
    {
        public enum AwardType
        {
            GAME_MONEY,

            RMB_MONEY,

            EXP_GOODS,

            PVP_MONEY,

            POWER,

            EXP,
        }

        public UILabel Value;

        public GameObject Gold;

        public GameObject Exp;

        public GameObject Dia;

        public GameObject Power;

        public GameObject PvpLevel;

        public GameObject EquipItem;

        public AwardType type;

        /// <summary>
        /// The parameter, not the public type field, picks the icon. The method only activates
        /// icons, so an icon turned on earlier stays visible.
        /// </summary>
        public void InitData(AwardType type, int num)
        {
            switch (type)
            {
                case AwardType.GAME_MONEY:

                    Gold.SetActive(true);

                    break;
                case AwardType.RMB_MONEY:

                    Dia.SetActive(true);

                    break;
                case AwardType.PVP_MONEY:

                    PvpLevel.SetActive(true);

                    break;
                case AwardType.EXP_GOODS:

                    EquipItem.SetActive(true);

                    break;
                case AwardType.POWER:

                    Power.SetActive(true);

                    break;
                case AwardType.EXP:

                    Exp.SetActive(true);

                    break;
            }

            // Shows the plain number with no prefix, e.g. 250 for num 250.
            Value.text = "" + num;
        }

        void OnDisable()
        {
            Destroy(this);
        }
    }
}
