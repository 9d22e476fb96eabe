using UnityEngine;

/// <summary>
/// 记录当前激活的页面的情况，包含页面的id和页面名称
/// </summary>
public class PageInfo
{
    /// <summary>
    /// Fields keep their defaults until set: 0, null and false.
    /// </summary>
    public int id;  //页面的id
    public string name; //页面名称
    public bool child;  //该页面是否为第三级页面
    
    public PageInfo()
    {

    }
}
