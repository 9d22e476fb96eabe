/*
 * Shows one mail reward as an icon and an amount; InitData activates the icon for the given type
 * and writes the amount into the label.
 */
using UnityEngine;

namespace UI
{
    public class MailAward : MonoBehaviour
    {
        public enum AwardType
        {
            GAME_MONEY,

            RMB_MONEY,

            POWER,

            EXP,
        }

        public UILabel Value;

        public GameObject Gold;

        public GameObject Exp;

        public GameObject Dia;

        public GameObject Power;

        public AwardType type;

        /// <summary>
        /// The parameter selects the icon; the public type field is left unchanged.
        /// </summary>
        public void InitData(AwardType type, int num)
        {
            switch (type)
            {
                case AwardType.EXP:

                    Exp.SetActive(true);

                    break;
                case AwardType.GAME_MONEY:

                    Gold.SetActive(true);

                    break;
                case AwardType.RMB_MONEY:

                    Dia.SetActive(true);

                    break;

                case AwardType.POWER:

                    Power.SetActive(true);

                    break;
            }

            // Prefixed with x, so num 20 shows as x20. This method only switches icons on, never
            // off.
            Value.text = "x" + num;
        }
    }
}
