/*
 * Holds a notice text and a list of activity entries, each with title, time, content and image
 * strings.
 */
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;

public class NoticeData
{
    public string notice;

    public List<ActData> acts = new List<ActData>();
}
   
public class ActData
{
    public string title;

    public string time;

    public string content;

    public string image;
}
