/*
 * Attack-team view that adds nothing to SelectHeroUI; its Start and Update are empty.
 */
using UnityEngine;

namespace UI
{
    public class SetAttacksUI : SelectHeroUI
    {
        void Start()
        {

        }

        void Update()
        {

        }
    }
}
