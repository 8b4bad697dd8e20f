/*
 * Checks how BaseOrnament's index setters keep the range ordered: a start past the end pushes the
 * end to start+1, an end below the start pulls the start to end-1, and negatives throw.
 */
using System;
using CommandEdit;
using Xunit;

public class OrnamentTests
{
    [Fact]
    public void RangeRules()
    {
        BaseOrnament item = new BaseOrnament();
        item.EndIndex = 2;
        item.StartIndex = 5;
        Assert.Equal(new[] { 5, 6 }, new[] { item.StartIndex, item.EndIndex });
        item.EndIndex = 3;
        Assert.Equal(new[] { 2, 3 }, new[] { item.StartIndex, item.EndIndex });
        Assert.Throws<ArgumentOutOfRangeException>(() => item.StartIndex = -1);
        Assert.Throws<ArgumentOutOfRangeException>(() => item.EndIndex = -1);
        Assert.Equal(new[] { 2, 3 }, new[] { item.StartIndex, item.EndIndex });
    }
}
