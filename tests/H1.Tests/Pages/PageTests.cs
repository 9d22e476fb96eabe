using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using Xunit;

namespace H1.Tests.Pages
{
	public class PageTests
	{
		// After login the town is open; a special chapter's description page opens over it with the
		// chapter's options, hides it, and closing the description shows the town again.
		[Fact]
		public void ADescriptionPageOpensOverTheTownAndClosingItShowsTheTownAgain()
		{
			TestWorld.Reset();
			TestWorld.StaticData("INSERT INTO Dict_Big_Copy VALUES (7, 26, " + (int)DictPropEnum.Temple + ", 'Peach Temple', 1, 1, '');");
			global::StaticData.InitCopys(new List<InstPlayerCopy>());
			// The town's top bar reads the player's data, which the login would have loaded.
			global::StaticData.userData = new UserData();
			ManagerController.instance.LoginToUI();
			PageManager pages = PageManager.GetInstance();
			GameObject town = pages.currentPageObject;

			pages.OpenPage("SpeBattleDesc", SpeBattleDesc.GetOption(7));
			Engine.Step(0.05f);
			SpeBattleDesc desc = pages.currentPageObject.GetComponent<SpeBattleDesc>();
			Assert.Same(pages.transform, desc.transform.parent);
			Assert.Equal("Peach Temple", desc.label_title.text);
			Assert.Equal(LanguageTools.GetText(2073), desc.label_desc.text);
			Assert.False(town.activeSelf);

			desc.transform.Find("Close").GetComponent<UIButton>().OnClick();
			Engine.Step(0.05f);
			Assert.Empty(Engine.errors);
			Assert.Same(town, pages.currentPageObject);
			Assert.True(town.activeSelf);
			Assert.False(desc.gameObject.activeSelf);
		}
	}
}
