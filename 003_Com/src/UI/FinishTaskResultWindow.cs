using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
	/// <summary>
	/// 任务完成结果窗口：显示刚领取任务的奖励和战队经验，点击遮罩关闭
	/// </summary>
	public class FinishTaskResultWindow : MonoBehaviour
	{
		public UILabel mExpText;
		public Transform mRewardRoot;
		public GameObject mRewardListItemPrefab;
		public GameObject maskBG;

		void Start ()
		{
			UIEventListener.Get(maskBG).onClick = OnMaskBGClick;
		}

		public void Init ()
		{
			// Destroy takes effect at the end of the frame, so this loop still sees every child of
			// mRewardRoot.
			foreach (Transform t in mRewardRoot) {
				Destroy(t.gameObject);
			}

			// Items run left to right, each placed at the sum of the earlier widths. Widths 80 and
			// 90 place three items at 0, 80 and 170.
			float x = 0;
			foreach (DictTaskReward reward in UITask.mFinishRewardTask.RewardList) {
				GameObject go = Instantiate(mRewardListItemPrefab) as GameObject;
				go.transform.parent = mRewardRoot;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = new Vector3(x, 0, 0);
				go.SetActive(true);
				RewardListItem item = go.GetComponent<RewardListItem>();
				item.Init(reward);
				x += item.Width;
			}

			mExpText.text = StaticData.mExp + "/" + StaticData.mTotalExp;
		}

		private void OnMaskBGClick (GameObject go)
		{
			gameObject.SetActive(false);
		}
	}
}
