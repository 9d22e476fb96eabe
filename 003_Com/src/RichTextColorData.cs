/*
 * Named color presets plus a helper that wraps text in a [rrggbb]...[-] color tag. The presets
 * hold channels on a 0–255 scale, and the helper casts each channel to int, so it expects that
 * scale.
 */
using System;
using UnityEngine;

/// <summary>
///指定色彩标签
/// </summary>
public class RichTextColorData
{
    /// 暗红色
    public static Color darkRed = new Color(0x51, 0x1e, 0x1e);

    /// 暗绿色
    public static Color darkGreen = new Color(0x10, 0x72, 0x19);

    /// 黄绿色
    public static Color yellowGreen = new Color(0xaa, 0xff, 0x56);

    /// 紫红色
    public static Color fuchsia = new Color(0xff, 0x00, 0xff);

    /// 天蓝色
    public static Color skyBlue = new Color(0x56, 0xaa, 0xff);

    /// 橙黄色
    public static Color orangeYellow = new Color(0xff, 0xd3, 0x9b);

    /// 正红色
    public static Color red = new Color(0xff, 0x00, 0x00);

    /// 纯黑色
    public static Color black = new Color(0x00, 0x00, 0x00);

    /// 金黄色
    public static Color gold = new Color(252f, 200f, 24);

    public static string GetColoredRichText(string str,Color color)
    {
        // Each channel becomes lowercase hex padded to two digits: Color(0x51,0x1e,0x1e) with "hi"
        // gives "[511e1e]hi[-]".
        return ("[") + string.Format("{0:2}{1:2}{2:2}", Convert.ToString((int)color.r, 16).PadLeft(2, '0'), Convert.ToString((int)color.g, 16).PadLeft(2, '0'), Convert.ToString((int)color.b, 16).PadLeft(2, '0')) + ("]") + str + "[-]";
    }
}
