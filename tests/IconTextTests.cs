/*
 * Drives IconText with a load callback that stores the completion instead of answering it. This
 * checks that an img tag is cut to its src name, with its scale kept, before any sprite exists.
 * When the answer arrives, the image gets the sprite, raycasts are turned off and updateCallBack
 * fires. The global callback is restored afterward.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IconTextTests
{
    [Fact]
    public void ImgTagsBecomeIconsWhoseSpritesLoadLater()
    {
        Action<string, Action<Sprite>> previous = IconText.loadCallBack;
        List<string> asked = new List<string>();
        Action<Sprite> answer = null;
        IconText.loadCallBack = (name, done) => { asked.Add(name); answer = done; };
        try
        {
            IconText text = new GameObject("icons").AddComponent<IconText>();
            bool updated = false;
            text.updateCallBack = () => updated = true;

            text.text = "<img src=gold scale=2/>100";
            Assert.Equal("gold100", text.text);
            Assert.Equal(new[] { "gold" }, asked);
            Assert.Equal(2, text.inspectorIconList[0].scale);

            // The flag is reset so that only the late sprite answer can set it.
            updated = false;
            Sprite gold = new Sprite { name = "gold" };
            answer(gold);
            Image image = Assert.Single(text.GetImages());
            Assert.Same(gold, image.sprite);
            Assert.False(image.raycastTarget);
            Assert.True(updated);

            text.text = "<img src=gem scale=0/>";
            TextPic.IconName[] icons = text.inspectorIconList;
            // A scale of 0 is read as 1.
            Assert.Equal(1, icons[0].scale);
            text.text = "no icons";
            // Text without tags keeps the previous icon list object instead of replacing it.
            Assert.Same(icons, text.inspectorIconList);
        }
        finally
        {
            IconText.loadCallBack = previous;
        }
    }
}
