/*
 * xUnit facts that fix how the Visual Basic runtime compares and combines untyped values, where
 * Nothing counts as an empty string, False or zero.
 */
using Microsoft.VisualBasic.CompilerServices;
using Xunit;

// The Visual Basic rules that FrmMain's marks, statuses and row buttons are compared by.
public class OperatorsTests
{
    [Fact]
    public void NothingComparesAsTheEmptyStringOrFalseAndStringsByCase()
    {
        Assert.True(Operators.ConditionalCompareObjectEqual(null, "", false));
        Assert.False(Operators.ConditionalCompareObjectEqual(null, "Idle", false));
        // The false third argument selects binary comparison, so letter case matters.
        Assert.True(Operators.ConditionalCompareObjectNotEqual("idle", "Idle", false));
        Assert.True(Operators.ConditionalCompareObjectEqual(null, false, false));
        Assert.False(Operators.ConditionalCompareObjectEqual(false, true, false));
        Assert.True(Operators.ConditionalCompareObjectEqual(4, "4", false));
    }

    [Fact]
    public void LogicalOperatorsKeepBooleansAndNothingIsFalseOrZero()
    {
        Assert.Equal(false, Operators.NotObject(true));
        // Nothing acts as Integer 0, and Not 0 gives -1.
        Assert.Equal(-1, Operators.NotObject(null));
        Assert.Equal(false, Operators.AndObject(true, null));
        // True becomes -1 beside an Integer, so -1 And -1 yields -1.
        Assert.Equal(-1, Operators.AndObject(true, -1));
        Assert.True(Conversions.ToBoolean("True"));
        Assert.False(Conversions.ToBoolean(null));
    }
}
