/*
 * Checks Gen's access and mobile-number rules, and how it turns typed or stored date text into
 * dates and ages.
 */
using System;
using ncSystem;
using Xunit;

public class GenTests
{
    [Fact]
    public void Security_gate_and_mobile_number_rules()
    {
        Assert.True(Gen.Allowed(3, 3, false));
        Assert.True(Gen.Allowed(4, 2, false));
        // A first argument below the second is refused, while an equal or higher one passes.
        Assert.False(Gen.Allowed(1, 2, false));
        Assert.True(Gen.CheckCellNumber("082 123 4567"));
        Assert.True(Gen.CheckCellNumber("+27821234567"));
        Assert.False(Gen.CheckCellNumber("021 123 4567"));
        Assert.False(Gen.CheckCellNumber("08212345"));
    }

    [Fact]
    public void Dates_typed_under_the_date_format_and_read_from_the_database()
    {
        Assert.Equal(new DateTime(2024, 4, 3), Gen.GetDateDT("03/04/2024", "dd/MM/yyyy"));
        // The same text read under the other format swaps day and month.
        Assert.Equal(new DateTime(2024, 3, 4), Gen.GetDateDT("03/04/2024", "MM/dd/yyyy"));
        Assert.Equal(new DateTime(2019, 12, 25), Gen.GetDateDT(new DateTime(2019, 12, 25).ToString(), "dd/MM/yyyy"));
        Assert.Equal(DateTime.MinValue, Gen.GetDateDT("no date", "dd/MM/yyyy"));
        // Fifty-six months is 4.67 years, which is expected as "4.7", one decimal place.
        Assert.Equal("4.7", Gen.CalcAge(DateTime.Today.ToString(), DateTime.Today.AddMonths(-56).ToString(), "dd/MM/yyyy"));
    }
}
