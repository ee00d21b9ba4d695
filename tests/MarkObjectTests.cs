/*
 * Tests that each new MarkObject takes the id after the previous one, that values set through the
 * initializer read back through IMarkObject, and that equality and hashing use only the id.
 */
using ElvaTro.MarkSystem;
using UnityEngine;
using Xunit;

public class MarkObjectTests
{
    [Fact]
    public void MarksTakeNextIdAndCarryPositionAndObject()
    {
        IMarkObject first = new MarkObject { Position = new Vector3 { x = 1 }, Object = "tree" };

        Assert.Equal(first.Id + 1, new MarkObject().Id);
        Assert.Equal(1, first.Position.x);
        Assert.Equal("tree", first.Object);
    }

    [Fact]
    public void MarksCompareAndHashByIdAlone()
    {
        var mark = new MarkObject();
        var other = new MarkObject();

        Assert.True(mark.Equals(mark));
        Assert.False(mark.Equals(other));
        Assert.False(mark.Equals(null));
        // A boxed int equal to the id still compares unequal.
        Assert.False(mark.Equals(mark.Id));
        Assert.Equal(mark.Id, mark.GetHashCode());
        Assert.Equal(other.Id, other.GetHashCode());
    }
}
