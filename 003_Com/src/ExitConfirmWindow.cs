using UnityEngine;

/// <summary>
/// 退出游戏确认窗口。
/// </summary>
public class ExitConfirmWindow : MonoBehaviour {
	public UILabel titleLabel;     // 标题
	public UILabel contentLabel;   // 内容
	public UILabel confirmLabel ;  // 确认文本标签
	public GameObject btn;
	
	void Start() {
	    // Text ids come from the language table and are looked up once at start.
	    contentLabel.text = LanguageTools.GetText(4021) ;    // 点击确认将结束游戏
	    confirmLabel.text = LanguageTools.GetText(4001) ; // 确认
	    titleLabel.text = LanguageTools.GetText(4287) ;
	}

	/// <summary>
	/// 按下确认按钮。
	/// </summary>
	public void OnConfirmButtonClick() {
		// Application.Quit has no effect in the editor and ends the player on device builds.
		Application.Quit();
	}

	/// <summary>
	/// 按下取消按钮。
	/// </summary>
	public void OnCancelButtonClick() {
		// Cancel destroys the whole window rather than hiding it, so it has to be created again to
		// show again.
		Destroy(gameObject);
	}
}
