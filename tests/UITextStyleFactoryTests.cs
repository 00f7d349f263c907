/*
 * Checks the style factory's lookup and its hex colour conversion in both directions.
 */
using System;
using UnityEngine;
using Xunit;

public class UITextStyleFactoryTests
{
    [Fact]
    public void StylesAreFoundByTypeAndByNumberOnly()
    {
        UITextStyleFactory factory = UITextStyleFactory.GetInstance();
        Assert.Same(factory.GetStyle(UITextStyleType.Style_3), factory.GetStyle((int)UITextStyleType.Style_3));
        // An unknown style number throws a plain Exception with this message.
        Assert.Equal("Style not found!", Assert.Throws<Exception>(() => factory.GetStyle(999)).Message);
    }

    [Fact]
    public void ColoursConvertToHexAndBack()
    {
        // An opaque colour gives six digits, and any other alpha adds a seventh and eighth digit.
        Assert.Equal("0E125F", UITextStyleFactory.ColorToHex(new Color32(14, 18, 95, 255)));
        Assert.Equal("633B2F99", UITextStyleFactory.ColorToHex(new Color32(99, 59, 47, 153)));
        // Six digits read back as alpha 255.
        Assert.Equal((Color)new Color32(14, 18, 95, 255), UITextStyleFactory.HexToColor("0E125F"));
        Assert.Equal((Color)new Color32(99, 59, 47, 153), UITextStyleFactory.HexToColor("633B2F99"));
    }
}
