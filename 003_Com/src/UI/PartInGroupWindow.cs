/*
 * Runs a three-tab union window with join, check and create tabs. Start wires each tab button
 * through UIEventListener, sets the captions and opens the join tab. Each click handler shows one
 * content window, hides the other two, and swaps each button's selected and unselected child
 * sprites. Only the join tab loads data: it rebuilds its grid from
 * StaticData.unionData.MyNoUnitonList, one UnionListItem per entry. Refresh reopens the join tab,
 * which rebuilds that list.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;

namespace UI
{
	public class PartInGroupWindow : MonoBehaviour 
	{
	
		public GameObject PartInButton;
		public GameObject CheckButton;
		public GameObject CreateButton;
		public GameObject PartInLabel;
		public GameObject CheckLabel;
		public GameObject CreateLabel;
		public GameObject PartInWindow;
		public GameObject CheckWindow;
		public GameObject CreateWindow;
		public SimpleGrid ContainerGrid;
		
		//预设体
		public GameObject ParperPerfabl;

		// Use this for initialization
		void Start () 
		{
			UIEventListener.Get(PartInButton).onClick = OnPartInButtonClick;
			UIEventListener.Get(CheckButton).onClick= OnCheckButtonClick;
			UIEventListener.Get(CreateButton).onClick = OnCreateButtonClick;
			
			PartInLabel.GetComponent<UILabel>().text = LanguageTools. GetText(4200);
			CheckLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4202);
			CreateLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4201);
			// Selecting the join tab here also fills its list when the window first starts.
			OnPartInButtonClick (PartInButton);
		}
		
		// Update is called once per frame
		void Update () {
		
		}
		
		public void Refresh()
		{
			OnPartInButtonClick (PartInButton);
		}
		
		void OnPartInButtonClick(GameObject go)
		{
			PartInWindow.SetActive(true);
			CheckWindow.SetActive(false);
			CreateWindow.SetActive(false);
			// Each tab button needs children named UnSelectedSprite and SelectedSprite. If one is
			// missing, FindChild returns null and this line throws.
			PartInButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(false);
			PartInButton.transform.FindChild("SelectedSprite").gameObject.SetActive(true);
			CreateButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			CreateButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);
			CheckButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			CheckButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);

			
			// Old rows are destroyed and childList is cleared before the rebuild, so repeated
			// clicks or Refresh calls do not stack duplicates.
			foreach(var item in ContainerGrid.childList)
			{
				// Unity's Destroy takes effect at the end of the frame, so the old rows still
				// exist until then.
				Destroy(item);	
			}
			ContainerGrid.childList.Clear();
			foreach( UIUnion item in StaticData.unionData.MyNoUnitonList )
			{
				GameObject Prefab = Instantiate(ParperPerfabl) as GameObject;
				Prefab.transform.localScale = Vector3.one;
				Prefab.transform.localPosition = Vector3.zero;
				Prefab.GetComponent<UnionListItem>().Init(item);
				ContainerGrid.AddChild(Prefab);
			}
			
		}
		
		/// <summary>
		/// Only switches visibility; this tab loads no data.
		/// </summary>
		void OnCheckButtonClick(GameObject go)
		{
			PartInWindow.SetActive(false);
			CheckWindow.SetActive(true);
			CreateWindow.SetActive(false);
			PartInButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			PartInButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);
			CreateButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			CreateButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);
			CheckButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(false);
			CheckButton.transform.FindChild("SelectedSprite").gameObject.SetActive(true);
		}
		
		void OnCreateButtonClick(GameObject go)
		{
			PartInWindow.SetActive(false);
			CheckWindow.SetActive(false);
			CreateWindow.SetActive(true);
			PartInButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			PartInButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);
			CreateButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(false);
			CreateButton.transform.FindChild("SelectedSprite").gameObject.SetActive(true);
			CheckButton.transform.FindChild("UnSelectedSprite").gameObject.SetActive(true);
			CheckButton.transform.FindChild("SelectedSprite").gameObject.SetActive(false);
		}
		
		
	}
}
