/*
 * Pins down two amount-to-words helpers. ChangeToString takes a decimal, plus the currency and
 * fraction words from the caller. ChangeAmountToWords takes a nullable double and supplies its own
 * words.
 */
using Xunit;
using Zalranex.Shared;

namespace Zalranex.Shared.Tests;

public class AmountInWordsTests
{
    /// <summary>
    /// Amounts arrive as strings parsed with the invariant culture, because a decimal can't be an
    /// attribute argument. For example, 123456 splits into 1 lac, 23 thousand and 456, and a comma
    /// follows each lac and crore group.
    /// </summary>
    [Theory]
    [InlineData("12345", "Rs Twelve Thousand Three Hundred Fourty Five Only")]
    [InlineData("123456", "Rs One Lac, Twenty Three Thousand Four Hundred Fifty Six Only")]
    [InlineData("12345678", "Rs One Crore, Twenty Three Lac, Fourty Five Thousand Six Hundred Seventy Eight Only")]
    [InlineData("123456789", "Rs Twelve Crore, Thirty Four Lac, Fifty Six Thousand Seven Hundred Eighty Nine Only")]
    [InlineData("1234.50", "Rs One Thousand Two Hundred Thirty Four And Fifty Paise Only")]
    public void ChangeToStringNamesTheIndianGroups(string amount, string expected)
    {
        Assert.Equal(expected, StandardFunctions.ChangeToString(decimal.Parse(amount, System.Globalization.CultureInfo.InvariantCulture), "Rs", "Paise"));
    }

    [Fact]
    public void ChangeToStringWritesOnlyThePartsThatAreThere()
    {
        Assert.Equal("Rs One Lac Only", StandardFunctions.ChangeToString(100000m, "Rs", "Paise"));
        Assert.Equal("Seventy Five Paise Only", StandardFunctions.ChangeToString(0.75m, "Rs", "Paise"));
        // For zero ChangeToString gives null, while ChangeAmountToWords gives the word Zero.
        Assert.Null(StandardFunctions.ChangeToString(0m, "Rs", "Paise"));
    }

    [Fact]
    public void ChangeAmountToWordsWritesRupees()
    {
        Assert.Equal("One Crore Twenty Three Lakh Forty Five Thousand Six Hundred and Seventy Eight ruppes only", StandardFunctions.ChangeAmountToWords(12345678));
    }

    [Fact]
    public void ChangeAmountToWordsWritesPaiseSignAndZero()
    {
        Assert.Equal("One Thousand Two Hundred and Thirty Four rupees and Fifty paise only", StandardFunctions.ChangeAmountToWords(1234.5));
        // A negative amount is written as its absolute value after Minus.
        Assert.Equal("Minus Two Lakh Five Thousand ruppes only", StandardFunctions.ChangeAmountToWords(-205000));
        Assert.Equal("Zero", StandardFunctions.ChangeAmountToWords(0));
        Assert.Equal("Zero", StandardFunctions.ChangeAmountToWords(null));
    }
}
