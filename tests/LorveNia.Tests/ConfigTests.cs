/*
 * Checks that the config model reads server-shaped JSON and survives a stringify-and-parse round
 * trip, and that a resource class loaded by name yields every image.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using LorveNia;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void ConfigInTheServersFormatParsesAndStringifiesBack()
    {
        string json = "{\"Success\":\"true\",\"Message\":\"ok\",\"Data\":[{\"ID\":\"7\",\"BoxName\":\"游戏盒子\",\"integral\":\"120\",\"vip\":\"3\",\"Notice\":\"公告\"}],\"XCode\":\"x1\"}";

        ToConfigureClass config = ToConfigureClass.parse<ToConfigureClass>(json);
        // The second object comes from re-serializing the first, so both must show the same field
        // values.
        ToConfigureClass back = ToConfigureClass.parse<ToConfigureClass>(ToConfigureClass.stringify(config));

        foreach (ToConfigureClass c in new[] { config, back })
        {
            Assert.Equal(new[] { "true", "ok", "x1" }, new[] { c.Success, c.Message, c.XCode });
            Data d = Assert.Single(c.Data);
            Assert.Equal(new[] { "7", "游戏盒子", "120", "3", "公告" }, new[] { d.ID, d.BoxName, d.integral, d.vip, d.Notice });
        }
    }

    [Fact]
    public void EveryNinstallResourceLoadsItsImage()
    {
        // Loaded by assembly-qualified name with throwOnError set, so a missing type fails the
        // test at once.
        Type resources = Type.GetType("ninstall.Properties.Resources, ninstall", true);
        PropertyInfo[] images = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToArray();

        // Counts only static non-public Bitmap or Icon properties; each getter must return a
        // loaded object.
        Assert.Equal(15, images.Length);
        Assert.All(images, p => Assert.NotNull(p.GetValue(null)));
    }
}
