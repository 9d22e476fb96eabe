/*
 * Shows one equipment slot in one of four looks chosen by state. State 0 shows the equipped icon,
 * states 1 and 2 show the add icon with one of two fixed sprites, and any other state hides both.
 */
using UnityEngine;

namespace UI
{
	public class EquipSmallIcon : MonoBehaviour {
		private const string SKILL_PATH = "UI_jiahao_skill";
		private const string DESTROY_PATH = "UI_jiahao_wzb";
		/// <summary>
		/// The empty hole.
		/// </summary>
		public GameObject emptyHole;
		public GameObject equipIcon;
		public GameObject addIcon;
		
		// Use this for initialization
		private void Start() {
			
		}
		
		// Update is called once per frame
		private void Update() {
			
		}
		
		public void Init(int state, string iconId){
			if (state == 0){
				equipIcon.SetActive(true);
				addIcon.SetActive(false);
				equipIcon.GetComponent<UISprite>().spriteName = iconId;
			}else if (state == 1){
				equipIcon.SetActive(false);
				addIcon.SetActive(true);
				addIcon.GetComponent<UISprite>().spriteName = SKILL_PATH;
			}else if (state == 2){
				equipIcon.SetActive(false);
				addIcon.SetActive(true);
				addIcon.GetComponent<UISprite>().spriteName = DESTROY_PATH;
			}else{
				equipIcon.SetActive(false);
				addIcon.SetActive(false);
			}
		}
	}
}
