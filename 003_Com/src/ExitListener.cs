/*
 * Toggles an exit-confirmation popup when the Escape or back key is released. Each frame it does
 * nothing on channel 3 or while TickKit.isSwitchOn is false. The first press loads the prefab and
 * puts it under the object named Camera; the next press destroys it.
 */
using UnityEngine;

public class ExitListener : MonoBehaviour
{
    GameObject exitObj;
    string exitResPath = "UI/Popup/ExitConfirmPage";

#region
    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {
		//PC平台不检测
		if(PlatformParam.Channel == 3)
		{
			return;
		}
        if (!TickKit.isSwitchOn)
        {
            return;
        }
        if (Input.GetKeyUp(KeyCode.Escape))//按返回键
        {
			
            //直接返回快速登录充值界面不做退出处理
            if (SDKTools.platform == 37 || SDKTools.platform == 3 || SDKTools.platform == 4 || SDKTools.platform == 34)
            {
                return;
            }
            if (exitObj == null)
            {

                GameObject tempObj = Instantiate(Resources.Load(exitResPath)) as GameObject;
                tempObj.transform.parent = GameObject.Find("Camera").transform;
                tempObj.transform.localScale = Vector3.one;
                tempObj.transform.localPosition = Vector3.zero;
                tempObj.SetActive(true);
                exitObj = tempObj;
            }
            else
            {
                // Unity's overloaded null check makes exitObj compare equal to null once it is
                // destroyed, so the following press builds a new popup.
                Destroy(exitObj);
            }
        }
    }
#endregion
}
