using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
	/// <summary>
	/// 任务窗口中的一行：标题、描述、奖励和领取按钮
	/// </summary>
	public class MissionListItem : MonoBehaviour
	{
		public UILabel mTitleText;
		public UILabel mDescText;
		public UILabel mTipText;
		public UISprite mTitleIcon;
		public GameObject mBtn;
		public Transform mRewardRoot;
		public GameObject mRewardListItemPrefab;

		/// <summary>
		/// Kept so that the callback can find the task from the row it receives.
		/// </summary>
		public int taskId;

		private UIEventListener.VoidDelegate onClickDelegate;

		public void Init (UITask task, UIEventListener.VoidDelegate callBack)
		{
			taskId = task.TaskId;
			onClickDelegate = callBack;

			mTitleText.text = task.Title;
			mDescText.text = task.Desc;
			mTipText.gameObject.SetActive(false);
			mTitleIcon.gameObject.SetActive(true);
			// The claim button shows only for a task that can be submitted.
			mBtn.SetActive(task.State == 1);

			// Rewards are added after whatever mRewardRoot already holds, since nothing is removed
			// here. Each one is placed at the sum of the earlier widths.
			float x = 0;
			foreach (DictTaskReward reward in task.RewardList) {
				GameObject go = Instantiate(mRewardListItemPrefab) as GameObject;
				go.transform.parent = mRewardRoot;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = new Vector3(x, 0, 0);
				go.SetActive(true);
				RewardListItem item = go.GetComponent<RewardListItem>();
				item.Init(reward);
				x += item.Width;
			}
		}

		/// <summary>
		/// Passes this row's gameObject to the callback. Without a callback, the click does
		/// nothing.
		/// </summary>
		public void OnClick ()
		{
			if (onClickDelegate != null) {
				onClickDelegate(gameObject);
			}
		}
	}
}
