/*
 * Replaces img tags in assigned text with their bare src names and builds one icon entry per tag,
 * asking the static loadCallBack for each sprite. Setting text runs this conversion before the
 * base class sees the string. Each loaded sprite is stored on its entry and marks the vertices
 * dirty so the icon redraws. After each quad update, image raycasts are switched off and then
 * updateCallBack runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using System.Text.RegularExpressions;

/// <summary>
/// 支持图文混排的Text控件
///使用方法
///<color=indigo>生命</color><img src=picName scale=1.0/>150 <color=indigo>攻击</color><img src=pic1.png scale=0.25/>150 <color=indigo>暴击</color><img src=pic2 scale=1/>10%
///支持特殊颜色<Color>文字</Color>比如：<color=red>我是红色</color>，颜色值为#2E2E2E格式
///支持换行操作，需要手动增加换行符\n
///图片需带上scale关键字及其值，比如：1<img src=pic2 scale=1 />，值不大于0时按1处理
/// </summary>
public class IconText : TextPic
{
	/// <summary>
	/// 提供加载图片的回调，需要实现
	/// Action(图片名称，加载完回调)
	/// </summary>
	public static Action<string, Action<Sprite>> loadCallBack;

	protected Regex regex = new Regex(@"<img src=([/_\.\d\w]+) scale=(\d*\.?\d+)\s*/>", RegexOptions.Multiline);

	protected virtual string ConvertTextAndIcons(string str)
	{
		MatchCollection ms = this.regex.Matches(str);

		if(ms.Count > 0)
		{
			int i = 0;
			IconName[] iconList = new IconName[ms.Count];
			foreach (Match match in ms)
			{
				string s = match.Groups[0].Value;
				string url = match.Groups[1].Value;
				string scaleStr = match.Groups[2].Value;

				// Replace changes every identical tag at once, so "<img src=a scale=2/>" becomes
				// "a".
				str = str.Replace(s, url);
				float scale = 0;

				// If parsing fails the value stays 0, and the next step turns that into a scale of
				// 1.
				float.TryParse(scaleStr, out scale);

				// 创建iconname
				IconName iconName = new IconName()
				{
					name = url,
					scale = scale <= 0 ? 1 : scale, // 图片缩放，防止外部输入为0或者不输入
				};

				iconList[i] = iconName;

				// 创建action
				var acAction = new Action<Sprite>((Sprite _sp) =>
					{
						iconName.sprite = _sp;
						SetVerticesDirty();
					});

				// loadCallBack must be set before tagged text is assigned, and the loader may
				// answer later.
				loadCallBack(url, acAction);

				i++;
			}
			// The list is replaced only when a tag matched, so untagged text keeps the previous
			// list.
			inspectorIconList = iconList;
		}                       
		return str;
	}

	public override string text
	{
		set
		{
			value = ConvertTextAndIcons(value);
			base.text = value;
		}
	}

	// 屏蔽image的事件响应
	protected override void UpdateQuadImage()
	{
		base.UpdateQuadImage();

		foreach (Image image in m_ImagesPool)
		{
			image.raycastTarget = false;
		}

		if(updateCallBack != null)
		{
			updateCallBack();
		}
	}

	public List<Image> GetImages()
	{
		return m_ImagesPool;
	}

	public Action updateCallBack;
}
